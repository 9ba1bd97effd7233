/*
 * Adds nothing to BaseController beyond choosing ProductAttributes6 as the entity and
 * ProductAttributes6Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes6Controller : BaseController<ProductAttributes6, ProductAttributes6Dto>
    {
        public ProductAttributes6Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
