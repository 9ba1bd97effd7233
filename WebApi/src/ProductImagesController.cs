/*
 * Serves product images to sync clients in pages. It keeps only images changed after the given
 * time whose product belongs to the store's distribution cluster or has no cluster at all. It also
 * lists every image id. The paged query is filtered, ordered and paged in the database, then
 * projected straight to DTOs through the mapper configuration.
 */
using Microsoft.AspNetCore.Mvc;
using Models;
using AutoMapper;
using Dtos;
using Microsoft.EntityFrameworkCore;
using AutoMapper.QueryableExtensions;

namespace WebApi.Controllers.Sync
{
    public class ProductImagesController : BaseBigIModifyTimeController<Entities.Entities.ProductImage, ProductImageDto>
    {
        public ProductImagesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public override async Task<ActionResult<List<ProductImageDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {
                int? dstStoreClusterId = GetDistributionStoreClusterId(storeId);
                // The cluster id is derived from the store, not taken from the request. Ordering
                // by ModifyTime before Skip and Take keeps each page in change order, so later
                // pages hold later changes.
                var items = await _context.ProductImages
                    .Where(x => x.ModifyTime > lastUpdateTime)
                    .Where(x => (x.Product.DistributionStoreClusterId == dstStoreClusterId || x.Product.DistributionStoreClusterId == null))
                    .OrderBy(x => x.ModifyTime)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<ProductImageDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                // An empty page is answered with 404 instead of an empty list, and any exception
                // becomes a 400 carrying its message.
                if (items.Count == 0)
                {
                    return NotFound();
                }
                return Ok(items);
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }
        }

        [HttpGet("Ids")]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<List<int>>> GetIdsAsync()
        {
            // Returns the id of every image, with no filtering, ordering or paging.
            var productImageIds = await _context.Set<Entities.Entities.ProductImage>()
                .Select(x => x.ProductImageId)
                .ToListAsync();
            return Ok(productImageIds);
        }
    }
}
