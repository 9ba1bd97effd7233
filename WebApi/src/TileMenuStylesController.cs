/*
 * Exposes TileMenuStyle entities as TileMenuStyleDto through BaseController, adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class TileMenuStylesController(AppDbContext context, IMapper mapper) : BaseController<TileMenuStyle, TileMenuStyleDto>(context, mapper)
{
}
