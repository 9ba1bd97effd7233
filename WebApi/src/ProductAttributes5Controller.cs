/*
 * Adds nothing to BaseController beyond choosing ProductAttributes5 as the entity and
 * ProductAttributes5Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes5Controller : BaseController<ProductAttributes5, ProductAttributes5Dto>
    {
        public ProductAttributes5Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
