/*
 * Accepts one application log entry per POST and stores it by inserting a new row, or by
 * overwriting the row that has the same ApplicationLogId. Before saving, it stamps the entry with
 * the server's local receive time.
 */
using AutoMapper;
using Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Entities.Entities;
using Models;
using WebApi.Helper;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class ApplicationLogController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;

        public ApplicationLogController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> PostApplicationLog([FromBody] ApplicationLogDto applicationLogDto)
        {
            try
            {
                var applicationLog = await _context.UpsertEntityAsync<ApplicationLog, ApplicationLogDto>(_mapper, applicationLogDto, dto => dto.ApplicationLogId);
                // This is assigned after the upsert so that the server's clock overrides anything
                // the mapping wrote. It uses local time, not UTC.
                applicationLog.ServerTime = DateTime.Now;
                await _context.SaveChangesAsync();

                return Ok();
            }
            finally
            {
                // This runs whether or not the save throws, and it detaches every tracked entity
                // from the context.
                _context.ChangeTracker.Clear();
            }
        }
    }
}
