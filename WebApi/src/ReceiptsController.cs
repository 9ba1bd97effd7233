/*
 * Accepts a receipt together with its payments, discounts and movements. All of them are upserted
 * into one change set, which a single SaveChangesAsync commits.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class ReceiptsController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;

        public ReceiptsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> PostReceipts([FromBody] ReceiptDto receiptDto)
        {
            
            var entity = await _context.UpsertEntityAsync<Receipt, ReceiptDto>(_mapper, receiptDto, dto => dto.ReceiptId);

            // ReceiptPayments, ReceiptDiscounts and Movements must each be non-null; a null
            // collection throws before anything is saved.
            foreach (var dto in receiptDto.ReceiptPayments)
            {
                var dt = await _context.UpsertEntityAsync<ReceiptPayment, ReceiptPaymentDto>(_mapper, dto,
                    dto => dto.ReceiptPaymentId);
            }


            foreach (var dto in receiptDto.ReceiptDiscounts)
            {
                var dt = await _context.UpsertEntityAsync<ReceiptDiscount, ReceiptDiscountDto>(_mapper, dto,
                    dto => dto.ReceiptDiscountId);
            }

            foreach (var dto in receiptDto.Movements)
            {
                var dt = await _context.UpsertEntityAsync<Movement, MovementDto>(_mapper, dto,
                    dto => dto.MovementId);

                // Each movement and the receipt get ReceivedTime from the server's local clock. It
                // is set on the upserted entities, so the final save stores it.
                dt.ReceivedTime = DateTime.Now;
            }

            entity.ReceivedTime = DateTime.Now;

            // Nothing is written until this one save, so the receipt and all its parts succeed or
            // fail together.
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
