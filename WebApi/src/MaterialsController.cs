/*
 * Exposes Material records as MaterialDto through the inherited BaseController with no extra
 * logic.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class MaterialsController : BaseController<Material, MaterialDto>
{
  public MaterialsController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
