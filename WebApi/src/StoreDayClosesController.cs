/*
 * Receives one store day close with its nested VAT lines and money movements. It upserts the
 * header and each child row, stamps server receive times, and sends everything in one
 * SaveChangesAsync call. Both child collections must be non-null, since foreach over null throws.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using Microsoft.Extensions.Configuration;
using WebApi.Helper;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class StoreDayClosesController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;

        public StoreDayClosesController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> PostStoreDayClose([FromBody] StoreDayCloseDto storeDayCloseDto)
        {
            var entity = await _context.UpsertEntityAsync<StoreDayClose, StoreDayCloseDto>(_mapper, storeDayCloseDto, dto => dto.StoreDayCloseId);

            // Each VAT line is upserted by its own id, and the returned entity is not changed
            // further.
            foreach (var storeDayCloseVatDto in storeDayCloseDto.StoreDayCloseVats)
            {
                var result = await _context.UpsertEntityAsync<StoreDayCloseVat, StoreDayCloseVatDto>(_mapper, storeDayCloseVatDto, dto => dto.StoreDayCloseVatId);
            }

            foreach (var moneyDayCloseDto in storeDayCloseDto.MoneyMovements)
            {
                var result = await _context.UpsertEntityAsync<MoneyMovement, MoneyMovementDto>(_mapper, moneyDayCloseDto, dto => dto.MoneyMovementId);
                // Each money movement gets the server's local time, which overwrites any
                // ReceiveTime the mapped DTO carried.
                result.ReceiveTime = DateTime.Now;
            }

            entity.ReceivedTime = DateTime.Now;
            // One save sends the header, VAT lines and movements together, after all receive times
            // are set.
            await _context.SaveChangesAsync();

            return Ok();
        }
    }
}
