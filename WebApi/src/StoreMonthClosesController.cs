/*
 * Receives month-close records through an authorized POST. The DTO is inserted or updated by
 * StoreMonthCloseId through the UpsertEntityAsync helper, stamped with transfer and receipt times,
 * and persisted in a single SaveChangesAsync call.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Models;
using WebApi.Helper;

namespace WebApi.Controllers.Sync
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class StoreMonthClosesController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;
        public StoreMonthClosesController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> PostStoreMonthClose([FromBody] StoreMonthCloseDto storeMonthCloseDto)

        {
            var storeMonthClose = await _context.UpsertEntityAsync<StoreMonthClose, StoreMonthCloseDto>(
                                    _mapper,
                                    storeMonthCloseDto,
                                    dto => dto.StoreMonthCloseId
                                );
            // The stamps come after the upsert, so they replace any times the DTO carried. They
            // come before the save, so they are stored. TransferTime is UTC, while ReceivedTime is
            // the server's local time.
            storeMonthClose.TransferTime = DateTime.UtcNow;
            storeMonthClose.ReceivedTime = DateTime.Now;
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
