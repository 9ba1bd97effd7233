/*
 * Adds nothing to BaseController beyond choosing ProductAttributes1 as the entity and
 * ProductAttributes1Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes1Controller : BaseController<ProductAttributes1, ProductAttributes1Dto>
    {
        public ProductAttributes1Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
