/*
 * Lists all glass entries for one order detail in a single unpaged query. Each row is projected to
 * OrderDetailGlassDto through the mapper's configuration, so only the mapped columns are selected.
 */
using AutoMapper.QueryableExtensions;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync;


public class OrderDetailGlassesController : BaseController<OrderDetailGlass, OrderDetailGlass>
{
    public OrderDetailGlassesController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }

    [HttpGet("{orderDetailId}")]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public async Task<ActionResult<List<OrderDetailGlassDto>>> GetListAsync(Guid orderDetailId)
    {
        try
        {
            var p = await _context.Set<OrderDetailGlass>()
                .Where(x => x.OrderDetailId == orderDetailId)
                .ProjectTo<OrderDetailGlassDto>(_mapper.ConfigurationProvider)
                .ToListAsync();
            // An order detail with no glass rows yields 404, and a failing query yields 400
            // carrying the exception message.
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
