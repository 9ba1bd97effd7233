/*
 * Reuses BaseController for ColorGroup entities mapped to ColorGroupDto, passing the injected
 * context and mapper straight through.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class ColorGroupsController : BaseController<ColorGroup, ColorGroupDto>
    {
        public ColorGroupsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
