/*
 * Adds no members of its own, so all behaviour comes from BaseController, typed with ProductFamily
 * and ProductFamilyDto.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class ProductFamiliesController : BaseController<ProductFamily, ProductFamilyDto>
    {
        /// <summary>
        /// Passes the context and mapper to the base constructor unchanged.
        /// </summary>
        public ProductFamiliesController(
            AppDbContext context,
            IMapper mapper) : base(context, mapper)
        {
        }
    }
}
