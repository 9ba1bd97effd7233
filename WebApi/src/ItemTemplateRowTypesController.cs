/*
 * Exposes ItemTemplateRowType records as ItemTemplateRowTypeDto through the inherited
 * BaseController and adds no logic of its own.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class ItemTemplateRowTypesController : BaseController<ItemTemplateRowType, ItemTemplateRowTypeDto>
{
  public ItemTemplateRowTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
