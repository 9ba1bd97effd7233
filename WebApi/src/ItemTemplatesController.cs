/*
 * Extends the inherited BaseBigIModifyTimeController behaviour for item templates with an Ids
 * endpoint. That endpoint returns every ItemTemplateId in the table, with no filtering or paging.
 */
using AutoMapper;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WebApi.Controllers.Sync;

public class ItemTemplatesController : BaseBigIModifyTimeController<ItemTemplate, Dtos.ItemTemplateDto>
{
  public ItemTemplatesController(AppDbContext context, IMapper mapper) : base(context, mapper)
  {
  }

  [HttpGet("Ids")]
  [ProducesResponseType(200)]
  [ProducesResponseType(404)]
  public async Task<ActionResult<List<int>>> GetIdsAsync()
  {
    // Only the key column is queried, and an empty table gives an empty list.
    var items = await _context.Set<ItemTemplate>().Select(x => x.ItemTemplateId).ToListAsync();
    return Ok(items);
  }
}
