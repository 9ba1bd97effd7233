/*
 * Exposes StoreWarehouse records as StoreWarehouseDto through the shared BaseController, adding no
 * endpoints of its own.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Models;

namespace WebApi.Controllers.Sync;

public class StoreWarehousesController : BaseController<StoreWarehouse, StoreWarehouseDto>
{
    public StoreWarehousesController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }
}
