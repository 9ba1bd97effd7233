/*
 * Exposes UnitsOfMeasure entities as UnitsOfMeasureDto through the generic BaseController, adding
 * nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class UnitsOfMeasureController(AppDbContext context, IMapper mapper) : BaseController<UnitsOfMeasure, UnitsOfMeasureDto>(context, mapper)
{
}
