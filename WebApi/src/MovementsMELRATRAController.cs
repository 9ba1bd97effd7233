/*
 * Receives one movement with its discounts and serial numbers and upserts the movement and each
 * child by its own id. It then stamps the movement's ReceivedTime from the server clock and saves
 * once.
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
    public class MovementsMELRATRAController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;

        public MovementsMELRATRAController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> PostMovement([FromBody] MovementDto movementDto)
        {
            var movement = await _context.UpsertEntityAsync<Movement, MovementDto>(_mapper, movementDto, dto => dto.MovementId);
            // Null child collections are skipped, so a movement can be pushed without discounts or
            // serial numbers. There is no try/catch, so a failing upsert or save propagates from
            // the action.
            if (movementDto.MovementDiscounts != null)
            {
                foreach (var dtoDiscount in movementDto.MovementDiscounts)
                {
                    var movementDiscount = await _context.UpsertEntityAsync<MovementDiscount, MovementDiscountDto>(_mapper, dtoDiscount, d => d.MovementDiscountId);
                }
            }
            if (movementDto.MovementSns != null)
            {
                foreach (var dtoSn in movementDto.MovementSns)
                {
                    var movementSn = await _context.UpsertEntityAsync<MovementSn, MovementSnDto>(_mapper, dtoSn, d => d.MovementSnid);
                }
            }

            // The stamp goes on the returned movement after the children are upserted and before
            // the save, so it replaces the client's value.
            movement.ReceivedTime = DateTime.Now;

            await _context.SaveChangesAsync();

            return Ok();
        }

    }
}
