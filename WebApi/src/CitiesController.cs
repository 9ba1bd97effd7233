/*
 * Reuses BaseController for City entities mapped to CityDto, handing the injected context and
 * mapper to the base class.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class CitiesController : BaseController<City, CityDto>
    {
        public CitiesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
