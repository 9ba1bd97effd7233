/*
 * Lists, as DTOs projected in the query, the update commands that have a status row for the given
 * store and cash register; a database error returns 400 with its message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync;

public class UpdateCommandsController(AppDbContext context, IMapper mapper) : BaseController<UpdateCommand, UpdateCommandDto>(context, mapper)
{
    /// <summary>The update commands addressed to the store's cash register.</summary>
    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public override async Task<ActionResult<List<UpdateCommandDto>>> GetListAsync(int storeId, int cashRegister)
    {
        try
        {
            // The Any over the navigation becomes an EXISTS subquery, so a command appears once
            // however many of its rows match.
            return Ok(await _context.UpdateCommands
                .Where(c => c.UpdateCommandStores.Any(s => s.StoreId == storeId && s.CashRegister == cashRegister))
                .ProjectTo<UpdateCommandDto>(_mapper.ConfigurationProvider).ToListAsync());
        }
        catch (Exception ex)
        {
            return BadRequest(new { message = ex.Message });
        }
    }
}
