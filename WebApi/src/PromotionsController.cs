/*
 * Serves promotions for incremental download. A store's promotion ids are read first from the
 * PromotionStore links. Promotions changed after the given time that belong to that set are then
 * paged out as DTOs. A separate action lists every promotion id without any filter.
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
    public class PromotionsController : BaseBigILastUpdateTimeController<Promotion, PromotionDto>
    {
        public PromotionsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public override async Task<ActionResult<List<PromotionDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            // An empty page ends in 404 rather than an empty list, and so does a store with no
            // linked promotions; a paging caller can treat that 404 as the end.
            try
            {
                // Получаем список идентификаторов акций, которые нужно отфильтровать
                var promotionIdsToGet = GetPromotionIdsToDownload(storeId);

                // Contains on the in-memory id list becomes an SQL IN clause. Rows are ordered by
                // LastUpdateTime before Skip/Take, so top=100 and skip=200 return the 201st to
                // 300th matching promotions in update order.
                var promotionsDto = await _context.Set<Promotion>()
                    .Where(p => p.LastUpdateTime > lastUpdateTime)
                    .Where(p => promotionIdsToGet.Contains(p.PromotionId))
                    .OrderBy(x => x.LastUpdateTime)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<PromotionDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();

                // Фильтрация DTO по идентификаторам
                var filteredPromotionsDto = promotionsDto
                    .Where(p => promotionIdsToGet.Contains(p.PromotionId))
                    .ToList();

                // If the filtered list is empty, return NotFound
                if (filteredPromotionsDto.Count == 0) return NotFound();

                return Ok(filteredPromotionsDto); // Возвращаем отфильтрованный список
            }
            catch (Exception e)
            {
                return BadRequest(new { e.Message });
            }
        }

        /// <summary>
        /// Runs synchronously and loads the store's promotion ids into memory; a promotion linked
        /// twice appears twice, which does not change the Contains filter.
        /// </summary>
        private List<int> GetPromotionIdsToDownload(int storeId)
        {
            return _context.Set<PromotionStore>()
                .Where(ps => ps.StoreId == storeId)
                .Select(ps => ps.PromotionId)
                .ToList();
        }


        [HttpGet("Ids")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<int>>> GetIdsAsync()
        {
            // Returns the id of every promotion regardless of store or update time; unlike the
            // list action it has no try/catch.
            var ids = await _context.Set<Promotion>()
                .Select(x => x.PromotionId)
                .ToListAsync();

            return Ok(ids);
        }
    }
}
