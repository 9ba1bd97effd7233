/*
 * Lets sync clients read the progressives for a store and push one back. Reading returns the rows
 * whose StoreId is 0 or equals the given store. Writing rejects ReceiptsCounter keys and passes
 * the DTO to UpsertEntityAsync, keyed on ProgressiveId. It then saves with identity insert
 * switched on, so an explicit ProgressiveId can be written.
 */
using Microsoft.AspNetCore.Mvc;
using Models;
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using WebApi.Helper;
using AutoMapper.QueryableExtensions;

namespace WebApi.Controllers.Sync
{
    public class ProgressivesController : BaseController<Progressive, ProgressiveDto>
    {
        public ProgressivesController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public override async Task<ActionResult<List<ProgressiveDto>>> GetListAsync(int storeId, int cashRegister)
        {
            try
            {
                // Unlike the paged endpoints, this returns every matching row, and an empty result
                // is still 200.
                var items = await _context.Set<Progressive>()
                    .Where(p => p.StoreId == 0 || p.StoreId == storeId)
                    .ProjectTo<ProgressiveDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                return Ok(items);
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }
        }

        [HttpPost]
        public async Task<IActionResult> SyncProgressives([FromBody] ProgressiveDto progressiveDto)
        {
            // Any key containing ReceiptsCounter is rejected with 400 before anything is written.
            if (progressiveDto.KeyTable.Contains("ReceiptsCounter"))
            {
                return BadRequest(new {
                    message = "Did not write the ReceiptsProgressives IN HQ because they will be duplicated(one for each day). This will cause an error when the db will be recreated(precesso reconstruzione nodo)" 
                    });
            }
    
            var progressive = await _context.UpsertEntityAsync<Progressive, ProgressiveDto>(_mapper, progressiveDto, dto => dto.ProgressiveId);
            
            // Set IDENTITY_INSERT ON and save
            await _context.Database.OpenConnectionAsync();
            try
            {
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.Progressives ON");
                await _context.SaveChangesAsync();
            }
            finally
            {
                // Because this runs in finally, identity insert is switched off and the connection
                // closed even when saving fails. Clearing the tracker drops the saved entity, so
                // later work on this context starts fresh.
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.Progressives OFF");
                await _context.Database.CloseConnectionAsync();
                _context.ChangeTracker.Clear();
            }

            return Ok(new { message = "Progressive synced successfully" });
        }
    }
}
