/*
 * Receives vouchers and voucher movements posted by clients. Vouchers are upserted by VoucherCode
 * and movements by MovementNumber. Both endpoints follow the same sequence: upsert, save, then
 * clear the change tracker.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync;

[Authorize]
[Route("api/[controller]")]
[ApiController]
public class VouchersController(AppDbContext context, IMapper mapper) : ControllerBase
{
    protected readonly AppDbContext _context = context;
    protected readonly IMapper _mapper = mapper;

    /// <summary>
    /// Sync del voucher corrente. (PUT / POST)
    /// </summary>
    [HttpPost]
    public async Task<IActionResult> SyncVoucher([FromBody] VoucherDto voucherDto)
    {
        var voucher = await _context.UpsertEntityAsync<Voucher, VoucherDto>(_mapper, voucherDto, dto => dto.VoucherCode);
        try
        {
            await _context.SaveChangesAsync();
        }
        finally
        {
            // The tracker is cleared whether or not the save succeeds, so entities staged by this
            // request do not stay attached to the context.
            _context.ChangeTracker.Clear();
        }
        return Ok(new { message = "Voucher synced successfully" });
    }

    /// <summary>
    /// Sync del movimeto di accredito/addebito sul voucher. (PUT / POST)
    /// </summary>
    [HttpPost("VoucherMovements")]
    public async Task<IActionResult> SyncVoucherMovement([FromBody] VoucherMovementDto voucherMovementDto)
    {
        // Movements are matched on MovementNumber alone, with no voucher code in the key.
        var voucherMovement = await _context.UpsertEntityAsync<VoucherMovement, VoucherMovementDto>(_mapper, voucherMovementDto, dto => dto.MovementNumber);
        try
        {
            await _context.SaveChangesAsync();
        }
        finally
        {
            // The tracker is cleared here for the same reason as in SyncVoucher, including when
            // the save throws.
            _context.ChangeTracker.Clear();
        }
        return Ok(new { message = "Voucher Movement synced successfully" });
    }
}
