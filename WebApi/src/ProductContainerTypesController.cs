/*
 * Declares no actions itself, so any endpoints come from BaseController typed on
 * ProductContainerType and ProductContainerTypeDto, with the injected context and mapper passed to
 * it.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductContainerTypesController : BaseController<ProductContainerType, ProductContainerTypeDto>
    {
        public ProductContainerTypesController(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
