/*
 * Exposes OrderType rows as OrderTypeDto only through the inherited BaseController endpoints and
 * declares no members.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class OrderTypesController(AppDbContext context, IMapper mapper) :
        BaseController<OrderType, OrderTypeDto>(context, mapper)
    {
    }
}
