/*
 * Generic base for incremental sync of entities that carry a LastUpdateTime. GetListAsync pages
 * through rows changed after a given time, earliest first, and projects them to TDto. Derived
 * controllers reuse the shared context and mapper. Two helpers find a store's distribution
 * cluster, one whose category code is "DST", and the product ids available to that cluster. All
 * actions require an authorized caller.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class BaseBigILastUpdateTimeController<TEntity, TDto> : ControllerBase where TEntity : class, ILastUpdateTime
    {

        protected readonly AppDbContext _context;
        protected IMapper _mapper;

        public BaseBigILastUpdateTimeController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public virtual async Task<ActionResult<List<TDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {

                // Example: lastUpdateTime 10:00, skip 0, top 100 gives at most 100 rows changed
                // after 10:00, oldest first. Ordering by the timestamp keeps skip/top pages in a
                // consistent sequence.
                var list = await _context.Set<TEntity>()
                .Where(x => x.LastUpdateTime > lastUpdateTime)
                .OrderBy(x => x.LastUpdateTime)
                .Skip(skip)
                .Take(top)
                .ProjectTo<TDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

                // An empty page gives 404 instead of an empty 200 list.
                if (list.Count == 0)
                    return NotFound();

                return Ok(list);

            }
            catch (Exception ex)
            {
                return BadRequest(new { Message = ex.Message });
            }
        }

        /// <summary>
        /// Joins clusters to their store details and categories, then takes the first DST cluster
        /// that lists the store. Returns null when there is none.
        /// </summary>
        protected int? GetDistributionStoreClusterId(int? storeId)
        {
            var result = _context.StoreClusters
               .Join(_context.StoreClusterDetails,
                     sc => sc.StoreClusterId,
                     sdc => sdc.StoreClusterId,
                     (sc, sdc) => new { sc, sdc })
               .Join(_context.ClusterCategories,
                     x => x.sc.ClusterCategoryId,
                     cc => cc.ClusterCategoryId,
                     (x, cc) => new { x.sc, x.sdc, cc })
               .Where(x => x.cc.Code == "DST" && x.sdc.StoreId == storeId)
               .FirstOrDefault();

            return result?.sc.StoreClusterId;
        }

        protected List<string> GetDistributionStoreClusterProducts(int? distributionStoreClusterId)
        {
            // Keeps products assigned to the given cluster and products with no cluster. When the
            // id is null, only the unassigned ones match.
            var products = _context.Products.Where(p => p.DistributionStoreClusterId == distributionStoreClusterId || p.DistributionStoreClusterId == null);
            return products.Select(x => x.ProductId).ToList();
        }
    }
}
