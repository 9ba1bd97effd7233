/*
 * Adds nothing to BaseController beyond choosing ProductAttributes4 as the entity and
 * ProductAttributes4Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes4Controller : BaseController<ProductAttributes4, ProductAttributes4Dto>
    {
        public ProductAttributes4Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
