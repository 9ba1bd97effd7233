/*
 * Exposes GoodsAppearance records as GoodsAppearanceDto through the inherited BaseController and
 * adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class GoodsAppearancesController : BaseController<GoodsAppearance, GoodsAppearanceDto>
{
  public GoodsAppearancesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
