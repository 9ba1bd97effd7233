/*
 * Receives year-close records through an authorized POST. The DTO is inserted or updated by
 * StoreYearCloseId with UpsertEntityAsync, stamped with transfer and receipt times, and saved with
 * a single SaveChangesAsync.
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
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class StoreYearClosesController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;
        public StoreYearClosesController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        [HttpPost]
        public async Task<IActionResult> PostStoreYearClose([FromBody] StoreYearCloseDto storeYearCloseDto)
        { 
            var storeYearClose = await _context.UpsertEntityAsync<StoreYearClose, StoreYearCloseDto>(
                                    _mapper,
                                    storeYearCloseDto,
                                    dto => dto.StoreYearCloseId
                                );
            // The stamps are set after the upsert, so they overwrite any times sent by the client,
            // and before the save, so they are persisted. TransferTime uses UTC, while
            // ReceivedTime uses server local time.
            storeYearClose.TransferTime = DateTime.UtcNow;
            storeYearClose.ReceivedTime = DateTime.Now;
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
