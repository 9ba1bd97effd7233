/*
 * Serves paged, incremental reads of any entity that carries a ModifyTime, projecting rows
 * straight to DTOs through the injected AutoMapper configuration. Subclasses supply the entity and
 * DTO types and share the injected context and mapper. Two query helpers let subclasses resolve a
 * store's distribution cluster and then the product ids visible to that cluster, in that order.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WebApi.Controllers.Sync
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]

    public class BaseBigIModifyTimeController<TEntity, TDto> : ControllerBase where TEntity : class, IModifyTime
    {
        protected readonly Models.AppDbContext _context;
        protected IMapper _mapper;
        public BaseBigIModifyTimeController(
          Models.AppDbContext context,
          IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<TDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {
                // Only rows strictly newer than lastUpdateTime qualify, so a row stamped exactly
                // at that time is skipped. Ordering by ModifyTime before Skip/Take keeps pages
                // consistent: with skip=100 and top=50, rows 101 to 150 of the newer rows come
                // back.
                var items = await _context.Set<TEntity>()
                    .Where(x => x.ModifyTime > lastUpdateTime)
                    .OrderBy(x => x.ModifyTime)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<TDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                // An empty page, including one requested past the last row, answers 404 instead of
                // an empty list.
                if (items.Count == 0)
                    return NotFound();
                return Ok(items);
            }
            catch (Exception ex)
            {
                // Any failure, including a database error, becomes a 400 carrying only the
                // exception message.
                return BadRequest(new { message = ex.Message });
            }
        }
        /// <summary>
        /// Joins clusters to their store details and categories, and takes the first cluster of
        /// category code "DST" that contains the store. It returns null when the store belongs to
        /// no such cluster.
        /// </summary>
        protected int? GetDistributionStoreClusterId(int? storeId)
        {
            var storeCluster = _context.StoreClusters
            .Join(_context.StoreClusterDetails,
            sc => sc.StoreClusterId,
            sdc => sdc.StoreClusterId,
            (sc, sdc) => new
            {
                sc,
                sdc
            })
            .Join(_context.ClusterCategories,
            x => x.sc.ClusterCategoryId,
            cc => cc.ClusterCategoryId,
            (x, cc) => new
            {
                x.sc,
                x.sdc,
                cc
            })
            .FirstOrDefault(x => x.cc.Code == "DST" && x.sdc.StoreId == storeId);

            return storeCluster?.sc.StoreClusterId;
        }
        /// <summary>
        /// Products tied to the given cluster or to no cluster at all are included. Under EF Core's
        /// default null handling, a null id matches only products with no cluster.
        /// </summary>
        protected List<string> GetDistributionStoreClusterProducts(int? distributionStoreClusterId)
        {
            var clusterProducts =
              _context.Products.Where(p => p.DistributionStoreClusterId == distributionStoreClusterId || p.DistributionStoreClusterId == null);

            return clusterProducts.Select(x => x.ProductId).ToList();
        }
    }
}
