/*
 * Reuses BaseController for Color entities mapped to ColorDto, handing the injected context and
 * mapper to the base class.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class ColorsController : BaseController<Color, ColorDto>
    {
        public ColorsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
