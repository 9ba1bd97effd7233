/*
 * Adds nothing to BaseController beyond choosing ProductAttributes9 as the entity and
 * ProductAttributes9Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes9Controller : BaseController<ProductAttributes9, ProductAttributes9Dto>
    {
        public ProductAttributes9Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
