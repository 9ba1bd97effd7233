/*
 * Exposes FidelityCardType records as FidelityCardTypeDto through the inherited BaseController and
 * adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class FidelityCardTypesController : BaseController<FidelityCardType, FidelityCardTypeDto>
{
  public FidelityCardTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
