/*
 * Serves one store's authorization records by overriding the base controller's list endpoint: rows
 * are filtered on StoreId and projected to DTOs inside the database query.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync;

public class AuthorizationsController(AppDbContext context, IMapper mapper) : BaseController<Authorization, AuthorizationDto>(context, mapper)
{
    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public override async Task<ActionResult<List<AuthorizationDto>>> GetListAsync(int storeId, int cashRegister)
    {
        try
        {
            return Ok(await _context.Authorizations.Where(a => a.StoreId == storeId)
                .ProjectTo<AuthorizationDto>(_mapper.ConfigurationProvider).ToListAsync());
        }
        catch (Exception ex)
        {
            // A store with no rows still gets 200 with an empty list; any exception becomes a 400
            // carrying only its message.
            return BadRequest(new { message = ex.Message });
        }
    }
}
