/*
 * Exposes FidelityRedemptionType records as FidelityRedemptionTypeDto through the inherited
 * BaseController and adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class FidelityRedemptionTypesController : BaseController<FidelityRedemptionType, FidelityRedemptionTypeDto>
{
  public FidelityRedemptionTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
