/*
 * Exposes Language records as LanguageDto through the inherited BaseController with no extra
 * logic.
 */
#undef CORS
using AutoMapper;
using Entities.Entities;
using Dtos;
using Models;

namespace WebApi.Controllers.Sync;


public class LanguagesController : BaseController<Language, LanguageDto>
{
  public LanguagesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }
}
