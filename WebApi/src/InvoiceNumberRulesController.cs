/*
 * Exposes InvoiceNumberRule records as InvoiceNumberRuleDto through the inherited BaseController
 * and adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class InvoiceNumberRulesController : BaseController<InvoiceNumberRule, InvoiceNumberRuleDto>
{
  public InvoiceNumberRulesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
