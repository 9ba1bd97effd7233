/*
 * Exposes WarehouseType entities as WarehouseTypeDto through BaseController, adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class WarehouseTypesController(AppDbContext context, IMapper mapper) : BaseController<WarehouseType, WarehouseTypeDto>(context, mapper)
{
}
