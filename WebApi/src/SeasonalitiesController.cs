/*
 * Exposes Seasonality entities as SeasonalityDto through the inherited BaseController. The
 * constructor only hands the context and mapper to the base.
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
    public class SeasonalitiesController : BaseController<Seasonality, SeasonalityDto>
    {
        public SeasonalitiesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
