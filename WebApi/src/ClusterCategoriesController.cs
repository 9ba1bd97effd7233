/*
 * Reuses BaseController for ClusterCategory entities mapped to ClusterCategoryDto, passing the
 * injected context and mapper straight through.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;

namespace WebApi.Controllers.Sync
{
    public class ClusterCategoriesController : BaseController<ClusterCategory, ClusterCategoryDto>
    {
        public ClusterCategoriesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
