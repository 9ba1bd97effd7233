/*
 * Serves the status rows that link an update command to one store's cash register. The GET lists
 * the rows for a given store and register, and AutoMapper projects them to DTOs inside the query.
 * The POST takes one reported outcome and upserts the row keyed by store, register and command id.
 * A database error in the GET comes back as 400 with its message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync;

public class UpdateCommandStoresController(AppDbContext context, IMapper mapper) : BaseController<UpdateCommandStore, UpdateCommandStoreDto>(context, mapper)
{
    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public override async Task<ActionResult<List<UpdateCommandStoreDto>>> GetListAsync(int storeId, int cashRegister)
    {
        try
        {
            // ProjectTo turns the mapping into the SQL select, so only the DTO's columns are read.
            // An unknown store or register gives an empty list with 200.
            return Ok(await _context.UpdateCommandStores.Where(s => s.StoreId == storeId && s.CashRegister == cashRegister)
                .ProjectTo<UpdateCommandStoreDto>(_mapper.ConfigurationProvider).ToListAsync());
        }
        catch (Exception ex)
        {
            return BadRequest(new { message = ex.Message });
        }
    }

    /// <summary>The outcome of an update command executed by the store.</summary>
    [HttpPost]
    public async Task<IActionResult> PostUpdateCommandStore([FromBody] UpdateCommandStoreDto updateCommandStoreDto)
    {
        // FindAsync takes the key values in the order the model declares the composite key, so the
        // order store, register, command id must match that configuration. It looks in the change
        // tracker before querying.
        var entity = await _context.UpdateCommandStores.FindAsync(updateCommandStoreDto.StoreId, updateCommandStoreDto.CashRegister, updateCommandStoreDto.UpdateCommandId);
        if (entity == null)
        {
            // Adding before mapping is fine because EF reads the values at SaveChangesAsync, after
            // Map has filled them.
            entity = new UpdateCommandStore();
            _context.UpdateCommandStores.Add(entity);
        }
        // Mapping onto the found instance lets change tracking see each changed property of an
        // existing row.
        _mapper.Map(updateCommandStoreDto, entity);
        await _context.SaveChangesAsync();
        return Ok(new { message = "UpdateCommandStore synced successfully" });
    }
}
