/*
 * Exposes excluded promotion details through the shared base controller, with no endpoints of its
 * own.
 */
using Models;
using AutoMapper;
using Dtos;
using Entities.Entities;

namespace WebApi.Controllers.Sync
{
    public class PromotionDetailsExcludedController : BaseController<PromotionDetailsExcluded, PromotionDetailsExcludedDto>
    {
        public PromotionDetailsExcludedController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
} 
