/*
 * Declares no actions of its own, so any endpoints come from BaseController typed on ProductGroup
 * and ProductGroupDto, with context and mapper passed through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductGroupsController : BaseController<ProductGroup, ProductGroupDto>
    {
        public ProductGroupsController(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
