/*
 * Exposes Theme entities as ThemeDto through BaseController, adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class ThemesController(AppDbContext context, IMapper mapper) : BaseController<Theme, ThemeDto>(context, mapper)
{
}
