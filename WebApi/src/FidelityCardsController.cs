/*
 * Answers read-only queries for the fidelity cards of a single contact, mapping entities to
 * FidelityCardDto inside the database query. GetListAsync returns one page of that contact's
 * cards, while GetDownloadAsync returns all of them. Both turn any exception into a 400 response
 * that carries the exception message.
 */
#undef CORS
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WebApi.Controllers.Sync;

[Authorize]
[Route("api/[controller]")]
[ApiController]
public class FidelityCardsController : ControllerBase
{
  protected readonly AppDbContext _context;
  protected readonly IMapper _mapper;

  public FidelityCardsController(AppDbContext context, IMapper mapper)
  {
    _context = context;
    _mapper = mapper;
  }

  [HttpGet]
  [ProducesResponseType(200)]
  [ProducesResponseType(404)]
  public virtual async Task<ActionResult<List<FidelityCardDto>>> GetListAsync(int storeId, int cashRegister, int skip, int top, System.Guid contactId)
  {
    try
    {
      // ProjectTo builds the DTO projection into the SQL, so only mapped columns are read. With
      // skip 20 and top 10, rows 21 to 30 of the contact's cards come back.
      var items = await _context.FidelityCards.Where(x => x.ContactId == contactId).OrderBy(x => x.ContactId).Skip(skip).Take(top).ProjectTo<FidelityCardDto>(_mapper.ConfigurationProvider).ToListAsync();
      return Ok(items);
    }
    catch (Exception ex)
    {
      // The anonymous object serializes to a body with a single Message property.
      return BadRequest(new { ex.Message });
    }
  }

  [HttpGet("Download")]
  [ProducesResponseType(200)]
  [ProducesResponseType(404)]
  public virtual async Task<ActionResult<List<FidelityCardDto>>> GetDownloadAsync(int storeId, int cashRegister, System.Guid contactId)
  {
    try
    {
      var items = await _context.FidelityCards.Where(x => x.ContactId == contactId).ProjectTo<FidelityCardDto>(_mapper.ConfigurationProvider).ToListAsync();
      return Ok(items);
    }
    catch (Exception ex)
    {
      return BadRequest(new { ex.Message });
    }
  }
}
