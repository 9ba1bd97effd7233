/*
 * Exposes SaleTarget entities as SaleTargetDto through the inherited BaseController. The
 * constructor only passes the context and mapper to the base.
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
    public class SaleTargetsController : BaseController<SaleTarget, SaleTargetDto>
    {
        public SaleTargetsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
