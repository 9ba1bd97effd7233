using AutoMapper;
using Dtos;
using Entities.Entities;
using WebApi.Models;

namespace WebApi.Controllers.Sync;

public class UnitsOfMeasureController(AppDbContext context, IMapper mapper) : BaseController<UnitsOfMeasure, UnitsOfMeasureDto>(context, mapper)
{
}
