/*
 * Specializes BaseController for Size entities mapped to SizeDto, so every behaviour comes from
 * the base class.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class SizesController : BaseController<Size, SizeDto>
    {
        /// <summary>
        /// Hands the context and mapper straight to the base constructor.
        /// </summary>
        public SizesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
