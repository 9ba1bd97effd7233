/*
 * Serves reorder-point rows to sync clients for one store. It first finds the store's cluster
 * whose category code is "RPL", then returns that cluster's rows changed after a given time,
 * oldest change first, in pages. A store in no such cluster, or an empty page, gives 404, and any
 * exception gives 400 with its message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using Models;

namespace WebApi.Controllers.Sync
{
    public class ReorderPointsController : BaseBigIModifyTimeController<ReorderPoint, ReorderPointDto>
    {
        public ReorderPointsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

		[HttpGet]
		[ProducesResponseType(200)]
		[ProducesResponseType(404)]
		public override async Task<ActionResult<List<ReorderPointDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
		{
			try
			{
                // Null means the store has no replenishment cluster, so there is nothing to
                // return.
                var replenishmentStoreClusterId = GetReplenishmentStoreCluster(storeId);
                if (replenishmentStoreClusterId == null)
				{
                    return NotFound();
                }

                // Ordering by ModifyTime before Skip and Take makes pages follow change time, so
                // skip 100 and top 50 return the 101st to 150th changed rows. ProjectTo maps to
                // the DTO inside the query.
                List<ReorderPointDto> list = await _context.Set<ReorderPoint>()
				 .Where(x => x.ModifyTime > lastUpdateTime && x.StoreClusterId == replenishmentStoreClusterId)
				 .OrderBy(x => x.ModifyTime)
				 .Skip(skip)
				 .Take(top)
				 .ProjectTo<ReorderPointDto>(_mapper.ConfigurationProvider)
				 .ToListAsync();

				if (list.Count == 0)
				{
					return NotFound();
				}

				return Ok(list);
			}
			catch (Exception ex)
			{
				return BadRequest(new { Message = ex.Message });
			}
		}

        /// <summary>
        /// Joins clusters to their store detail rows and categories, keeps matches with code "RPL"
        /// for this store, and returns the first match's cluster id, or null when none match.
        /// </summary>
        int? GetReplenishmentStoreCluster(int storeId)
        {
            var sc = _context.StoreClusters
                            .Join(_context.StoreClusterDetails,
                                  sc => sc.StoreClusterId,
                                  sdc => sdc.StoreClusterId,
                                  (sc, sdc) => new { sc, sdc })
                            .Join(_context.ClusterCategories,
                                  x => x.sc.ClusterCategoryId,
                                  cc => cc.ClusterCategoryId,
                                  (x, cc) => new { x.sc, x.sdc, cc })
                            .Where(x => x.cc.Code == "RPL" && x.sdc.StoreId == storeId)
                            .FirstOrDefault();

            return sc?.sc.StoreClusterId;
        }


    }
}
