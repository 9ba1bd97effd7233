/*
 * Accepts a transaction signature and upserts it keyed on TransactionSignatureId. The save runs
 * with SQL Server IDENTITY_INSERT switched on, so the identity value sent by the client is written
 * as given.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync;

[Authorize]
[Route("api/[controller]")]
[ApiController]
public class TransactionSignaturesController(AppDbContext context, IMapper mapper) : ControllerBase
{
    private readonly AppDbContext _context = context;
    private IMapper _mapper = mapper;

    [HttpPost]
    public async Task<IActionResult> PostTransactionSignature([FromBody] TransactionsSignatureDto signatureDto)
    {
        var transactionSignature = await _context.UpsertEntityAsync<TransactionsSignature, TransactionsSignatureDto>(_mapper, signatureDto, dto => dto.TransactionSignatureId);
        // The connection is opened explicitly so that the SET statements and the save share one
        // session. IDENTITY_INSERT is scoped to a session, so otherwise it would not apply to the
        // insert.
        await _context.Database.OpenConnectionAsync();
        try
        {
            // Set IDENTITY_INSERT to ON
            await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.TransactionsSignatures ON");

            // Save changes and include the explicit TransactionSignatureId
            await _context.SaveChangesAsync();
        }
        finally
        {
            // Set IDENTITY_INSERT to OFF to restore default behavior
            await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.TransactionsSignatures OFF");
            // Ensure the connection is closed
            await _context.Database.CloseConnectionAsync();
            // The tracker is cleared even after a failed save, so entities from this request stay
            // detached from the context afterwards.
            _context.ChangeTracker.Clear();
        }

        return Ok();
    }
}
