/*
 * Exposes FidelityRedemptionRule records as FidelityRedemptionRuleDto through the inherited
 * BaseController and adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class FidelityRedemptionRulesController : BaseController<FidelityRedemptionRule, FidelityRedemptionRuleDto>
{
  public FidelityRedemptionRulesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
