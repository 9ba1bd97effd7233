/*
 * Receives an invoice with its detail lines. It upserts the invoice by InvoiceId and each line by
 * InvoiceDetailId, stamps the receive time and saves everything in one call.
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
public class InvoicesController : ControllerBase
{
  protected readonly AppDbContext _context;
  protected readonly IMapper _mapper;

  public InvoicesController(AppDbContext context, IMapper mapper)
  {
    _context = context;
    _mapper = mapper;
  }

  [HttpPost]
  public async Task<IActionResult> PostInvoice([FromBody] InvoiceDto invoiceDto)
  {
    var entity = await _context.UpsertEntityAsync<Invoice, InvoiceDto>(_mapper, invoiceDto, dto => dto.InvoiceId);

    // InvoiceDetails must be non-null, and an empty list leaves only the invoice header to save.
    foreach (var detail in invoiceDto.InvoiceDetails)
    {
      var detailEntity = await _context.UpsertEntityAsync<InvoiceDetail, InvoiceDetailDto>(_mapper, detail, dto => dto.InvoiceDetailId);
    }

    // ReceivedTime uses the server's local clock and is assigned last, so it replaces whatever the
    // mapping produced.
    entity.ReceivedTime = DateTime.Now;
    await _context.SaveChangesAsync();
    return Ok();
  }
}
