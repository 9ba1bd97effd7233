/*
 * Exposes Season entities as SeasonDto through the inherited BaseController. The constructor only
 * passes the context and mapper on to the base.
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
    public class SeasonsController : BaseController<Season, SeasonDto>
    {
        public SeasonsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
