/*
 * Returns the details of one promotion, limited to the products of the store's distribution
 * cluster.
 */
using Microsoft.AspNetCore.Mvc;
using Models;
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using AutoMapper.QueryableExtensions;

namespace WebApi.Controllers.Sync
{
    public class PromotionDetailsController : BaseController<PromotionDetail, PromotionDetailDto>
    {
        public PromotionDetailsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpGet("{promotionId}")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<List<PromotionDetailDto>>> GetListAsync(int storeId, int cashRegister, int promotionId)
        {
            try
            {
                int? distributionStoreClusterId = GetDistributionStoreClusterId(storeId);
                var productIds = GetDistributionStoreClusterProducts(distributionStoreClusterId);

                // All details of the promotion are loaded and projected in the database, and the
                // product filter is then applied in memory to the DTOs. Unlike the list endpoints
                // that answer 404, an empty result here is still 200 with an empty list.
                var items = await _context.Set<PromotionDetail>()
                    .Where(pd => pd.PromotionId == promotionId)
                    .ProjectTo<PromotionDetailDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                return Ok(items.Where(pd => productIds.Contains(pd.ProductId)));
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }
        }
    }
} 
