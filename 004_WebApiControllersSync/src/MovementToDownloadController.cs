using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebApi.Models;
using WebApi.Helper;
using WebApi.Entities;
using WebApi.Entities.Entities;
using WebApi.Dtos;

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
            var movement = await _context.UpsertEntityAsync(_mapper, movementsToDownloadDto, dto => dto.MovementToDownloadId);
            movement.DownloadTime = DateTime.Now;
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
