/*
 * Returns one order's actions a page at a time, projected to OrderActionDto through AutoMapper.
 * The actions are ordered by OrderActionId so that Skip and Take step through a fixed sequence.
 */
using AutoMapper.QueryableExtensions;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Dtos;
using Entities.Entities;
using Models;

namespace WebApi.Controllers.Sync;


public class OrderActionsController : BaseBigIModifyTimeController<OrderAction, OrderActionDto>
{
    public OrderActionsController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }

    [HttpGet("{orderId}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<List<OrderAction>>> GetListAsync(Guid orderId, DateTime lastUpdateTime, int top, int skip)
    {
        try
        {
            var p = await _context.Set<OrderAction>()
                .Where(x => x.OrderId == orderId)
                .OrderBy(x => x.OrderActionId)
                .Skip(skip).Take(top)
                .ProjectTo<OrderActionDto>(_mapper.ConfigurationProvider)
                .ToListAsync();
            // An order with no actions, or a skip value past the last action, yields 404 rather
            // than an empty list.
            if (!p.Any())
            {
                return NotFound();
            }
            return Ok(p);
        }
        catch (Exception ex)
        {
            return BadRequest(new { error = ex.Message });
        }
    }
}
