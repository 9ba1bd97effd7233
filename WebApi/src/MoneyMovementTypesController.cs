/*
 * Exposes MoneyMovementType records as MoneyMovementTypeDto through the inherited BaseController
 * and adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class MoneyMovementTypesController : BaseController<MoneyMovementType, MoneyMovementTypeDto>
{
  public MoneyMovementTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
