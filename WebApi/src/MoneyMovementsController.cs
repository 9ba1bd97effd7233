/*
 * Receives one money movement and upserts it keyed by MoneyMovementId. It stamps the receive time,
 * saves the record and answers 200 with a small Message body.
 */
#undef CORS
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using System;
using System.Threading.Tasks;
using WebApi.Helper;

namespace WebApi.Controllers.Sync;


[Authorize]
[Route("api/[controller]")]
[ApiController]
public class MoneyMovementsController : ControllerBase
{
  protected readonly AppDbContext _context;
  protected readonly IMapper _mapper;

  public MoneyMovementsController(AppDbContext context, IMapper mapper)
  {
    _context = context;
    _mapper = mapper;
  }
  [HttpPost]
  public async Task<IActionResult> PostMoneyMovement([FromBody] MoneyMovementDto moneyMovement)
  {
    var entity = await _context.UpsertEntityAsync<MoneyMovement, MoneyMovementDto>(_mapper, moneyMovement, dto => dto.MoneyMovementId);
    // ReceiveTime is taken in UTC here, whereas the invoice and fidelity transaction controllers
    // stamp local time.
    entity.ReceiveTime = DateTime.UtcNow;
    await _context.SaveChangesAsync();
    return Ok(new { Message = "ProductContainers synced successfully" });
  }
}
