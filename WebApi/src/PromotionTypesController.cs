/*
 * Exposes PromotionType records as PromotionTypeDto purely through the generic base controller,
 * adding no actions of its own.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PromotionTypesController : BaseController<PromotionType, PromotionTypeDto>
    {
        public PromotionTypesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
    }
}
