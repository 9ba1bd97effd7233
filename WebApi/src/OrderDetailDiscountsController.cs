/*
 * Lists every discount attached to one order detail in a single unpaged database query, projected
 * to OrderDetailDiscountDto.
 */
using AutoMapper.QueryableExtensions;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync;


public class OrderDetailDiscountsController : BaseController<OrderDetailDiscount, OrderDetailDiscount>
{
    public OrderDetailDiscountsController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }

    [HttpGet("{orderDetailId}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<List<OrderDetailDiscount>>> GetListAsync(Guid orderDetailId)
    {
        try
        {
            // No ordering is applied, so rows come back in whatever order the database returns
            // them.
            var p = await _context.Set<OrderDetailDiscount>()
                .Where(x => x.OrderDetailId == orderDetailId)
                .ProjectTo<OrderDetailDiscountDto>(_mapper.ConfigurationProvider)
                .ToListAsync();
            // An empty result gives 404, and any exception gives 400 with its message, as in the
            // other sync controllers.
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
