/*
 * Adds nothing to BaseController beyond choosing ProductAttributes3 as the entity and
 * ProductAttributes3Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes3Controller : BaseController<ProductAttributes3, ProductAttributes3Dto>
    {
        public ProductAttributes3Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
