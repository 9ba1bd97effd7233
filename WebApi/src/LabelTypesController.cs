/*
 * Exposes LabelType records as LabelTypeDto through the inherited BaseController with no extra
 * logic.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class LabelTypesController : BaseController<LabelType, LabelTypeDto>
{
  public LabelTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
