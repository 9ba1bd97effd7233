/*
 * Adds nothing to BaseController beyond choosing ProductAttributes8 as the entity and
 * ProductAttributes8Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes8Controller : BaseController<ProductAttributes8, ProductAttributes8Dto>
    {
        public ProductAttributes8Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
