/*
 * Adds nothing to BaseController beyond choosing ProductAttributes0 as the entity and
 * ProductAttributes0Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes0Controller : BaseController<ProductAttributes0, ProductAttributes0Dto>
    {
        public ProductAttributes0Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
