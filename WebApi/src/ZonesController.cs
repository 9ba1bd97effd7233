/*
 * Exposes Zone entities as ZoneDto through BaseController, adding nothing.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;

public class ZonesController(AppDbContext context, IMapper mapper) : BaseController<Zone, ZoneDto>(context, mapper)
{
}
