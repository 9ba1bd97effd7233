/*
 * Adds nothing to BaseController beyond choosing ProductAttributes7 as the entity and
 * ProductAttributes7Dto as its mapped form, passing the context and mapper through.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductAttributes7Controller : BaseController<ProductAttributes7, ProductAttributes7Dto>
    {
        public ProductAttributes7Controller(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
