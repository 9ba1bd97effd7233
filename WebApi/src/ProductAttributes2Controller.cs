/*
 * Adds nothing to BaseController beyond choosing ProductAttributes2 as the entity and
 * ProductAttributes2Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes2Controller : BaseController<ProductAttributes2, ProductAttributes2Dto>
    {
        public ProductAttributes2Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
