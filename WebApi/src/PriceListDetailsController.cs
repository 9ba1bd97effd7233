/*
 * Serves incremental pages of one price list's rows as PriceListsDetailDto, filtered, sorted and
 * projected in the database query.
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
    public class PriceListDetailsController(AppDbContext context, IMapper mapper) :
        BaseBigIModifyTimeController<PriceListsDetail, PriceListsDetailDto>(context, mapper)
    {
        [HttpGet("{pricelistId}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<PriceListsDetailDto>>> GetListAsync(int pricelistId, DateTime lastUpdateTime, int top, int skip)
        {

            try
            {
                // Only rows of the given price list changed strictly after lastUpdateTime are
                // taken, oldest first; for example, skip=100, top=100 returns the 101st to 200th
                // such change.
                var entities = await _context.Set<PriceListsDetail>().Where(x => x.ModifyTime > lastUpdateTime && x.PriceListId == pricelistId).OrderBy(x => x.ModifyTime)
                    .Skip(skip).Take(top).ProjectTo<PriceListsDetailDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();


                // An empty page gives 404, and any exception gives 400 with its message.
                if (!entities.Any())
                    return NotFound();

                return Ok(entities);
            }
            catch (Exception ex)
            {
                return BadRequest(new { error = ex.Message });
            }
        }
    }
}
