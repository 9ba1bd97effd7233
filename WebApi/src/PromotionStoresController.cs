/*
 * Serves the promotion-to-store links of one store as DTOs, overriding the base controller's list
 * action with a store filter.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PromotionStoresController : BaseController<PromotionStore, PromotionStoreDto>
    {
        public PromotionStoresController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }
        /// <summary>
        /// Returns all PromotionStore rows for storeId in one response, without paging or a time
        /// filter; a store with no links gives an empty 200 list, not 404.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public override async Task<ActionResult<List<PromotionStoreDto>>> GetListAsync(int storeId, int cashRegister)
        {
            try
            {
                var promotionsStoresDto = await _context.Set<PromotionStore>()
                    .Where(p => p.StoreId == storeId)
                    .ProjectTo<PromotionStoreDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();

                return Ok(promotionsStoresDto);
            }
            catch (Exception e)
            {
                // Any exception becomes a 400 whose body carries only the exception message.
                return BadRequest(new { e.Message });
            }
        }
    }
}
