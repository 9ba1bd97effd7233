/*
 * Exposes FiscalExpenseType records as FiscalExpenseTypeDto through the inherited BaseController
 * and adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class FiscalExpenseTypesController : BaseController<FiscalExpenseType, FiscalExpenseTypeDto>
{
  public FiscalExpenseTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
