/*
 * Exposes Time entities as TimeDto through BaseController, adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class TimeController(AppDbContext context, IMapper mapper) : BaseController<Time, TimeDto>(context, mapper)
{

}
