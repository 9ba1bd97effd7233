/*
 * Accepts a posted movements-to-download record and passes it to the context's upsert helper,
 * keyed by MovementToDownloadId. It then stamps the returned entity's DownloadTime with the
 * server's local clock, saves, and answers 200 with no body.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using WebApi.Helper;
using Entities.Entities;
using Entities.Entities;
using Dtos;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class MovementToDownloadController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;

        public MovementToDownloadController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        [HttpPost]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<IActionResult> PostMovementToDownload([FromBody] MovementsToDownloadDto movementsToDownloadDto)
        {
            var movement = await _context.UpsertEntityAsync<MovementsToDownload, MovementsToDownloadDto>(_mapper, movementsToDownloadDto, dto => dto.MovementToDownloadId);
            // The stamp is set after the upsert and before SaveChangesAsync, so it is written in
            // the same save as the upserted values.
            movement.DownloadTime = DateTime.Now;
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
