/*
 * Accepts one store day-close VAT record, upserts it keyed by StoreDayCloseVatId through the
 * shared helper and saves. It uses the primary-constructor parameters directly instead of fields,
 * and errors are not caught, so they propagate from the action.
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
public class StoreDayCloseVatsController(AppDbContext context, IMapper mapper) : ControllerBase
{
    [HttpPost]
    public async Task<IActionResult> PostStoreDayCloseVat([FromBody] StoreDayCloseVatDto storeDayCloseVatDto)
    {
        await context.UpsertEntityAsync<StoreDayCloseVat, StoreDayCloseVatDto>(mapper, storeDayCloseVatDto, dto => dto.StoreDayCloseVatId);
        await context.SaveChangesAsync();
        return Ok(new { message = "StoreDayCloseVat synced successfully" });
    }
}
