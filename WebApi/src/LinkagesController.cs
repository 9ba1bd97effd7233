/*
 * Exposes Linkage records as LinkageDto through the inherited BaseController with no extra logic.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class LinkagesController : BaseController<Linkage, LinkageDto>
{
  public LinkagesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
