/*
 * Exposes CustomResource records through BaseController<CustomResource, CustomResourceDto>, adding
 * only a constructor that hands the context and mapper to the base.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Entities.Entities;
using Models;
using AutoMapper;
using Dtos;

namespace WebApi.Controllers.Sync
{
    public class CustomResourcesController : BaseController<CustomResource, CustomResourceDto>
    {
        public CustomResourcesController(AppDbContext context, IMapper mapper) : base(context, mapper) { }
    }
}
