/*
 * Exposes TableUpdate entities as TableUpdateDto through BaseController, adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class TableUpdatesController(AppDbContext context, IMapper mapper) : BaseController<TableUpdate, TableUpdateDto>(context, mapper)
{
}
