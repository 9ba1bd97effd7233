/*
 * Exposes Layout records as LayoutDto through the inherited BaseBigILastUpdateTimeController with
 * no extra logic.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class LayoutsController : BaseBigILastUpdateTimeController<Layout, LayoutDto>
{
  public LayoutsController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
