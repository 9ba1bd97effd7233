/*
 * Serves one store's license records by overriding the base list endpoint to filter on StoreId and
 * project to DTOs in the database query; a store with no licenses gets 200 with an empty list, and
 * any exception becomes a 400 with its message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync;

public class LicensesController(AppDbContext context, IMapper mapper) : BaseController<License, LicenseDto>(context, mapper)
{
    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public override async Task<ActionResult<List<LicenseDto>>> GetListAsync(int storeId, int cashRegister)
    {
        try
        {
            return Ok(await _context.Licenses.Where(l => l.StoreId == storeId)
                .ProjectTo<LicenseDto>(_mapper.ConfigurationProvider).ToListAsync());
        }
        catch (Exception ex)
        {
            return BadRequest(new { message = ex.Message });
        }
    }
}
