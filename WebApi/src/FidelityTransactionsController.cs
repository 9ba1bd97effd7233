/*
 * Accepts one fidelity transaction posted as JSON. It inserts or updates the transaction keyed by
 * TransactionId, stamps when it was transferred and saves it.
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
public class FidelityTransactionsController : ControllerBase
{
  private readonly AppDbContext _context;
  private IMapper _mapper;
  public FidelityTransactionsController(AppDbContext context, IMapper mapper)
  {
    _context = context;
    _mapper = mapper;
  }

  [HttpPost()]
  public async Task<IActionResult> PostFidelityTransaction([FromBody] FidelityTransactionDto fidelityTransactionDto)
  {
    var entity = await _context.UpsertEntityAsync<FidelityTransaction, FidelityTransactionDto>(_mapper, fidelityTransactionDto, dto => dto.TransactionId);
    // TransferTime is set after the upsert, so the server's local clock decides the saved value
    // whatever the DTO carried. It is written in the same SaveChangesAsync call.
    entity.TransferTime = DateTime.Now;
    await _context.SaveChangesAsync();
    return Ok();
  }
}
