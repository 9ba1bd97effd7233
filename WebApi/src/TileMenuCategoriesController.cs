/*
 * Exposes TileMenuCategory entities as TileMenuCategoryDto through the generic BaseController,
 * adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class TileMenuCategoriesController(AppDbContext context, IMapper mapper) : BaseController<TileMenuCategory, TileMenuCategoryDto>(context, mapper)
{
}
