/*
 * Serves one order's lines in pages as OrderDetailDto, adding an order-scoped read to the
 * inherited BaseBigIModifyTimeController endpoints.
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
    public class OrderDetailsController(AppDbContext context, IMapper mapper) :
        BaseBigIModifyTimeController<OrderDetail, OrderDetailDto>(context, mapper)
    {
        [HttpGet("{orderId}")]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<OrderDetailDto>>> GetListAsync(Guid orderId, DateTime lastUpdateTime, int top, int skip)
        {

            try
            {
                var entities = await _context.Set<OrderDetail>().Where(x => x.OrderedQuantity != decimal.Zero && x.OrderId == orderId)
                    .OrderBy(x => x.OrderId).ThenBy(x => x.OrderDetailId).Skip(skip).Take(top).ProjectTo<OrderDetailDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();


                // An empty page answers 404, and any exception answers 400 with its message.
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
