/*
 * Accepts one prescriber from a sync client, writes it through the UpsertEntityAsync helper keyed
 * by PrescriberId, then saves.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PrescribersController(AppDbContext context, IMapper mapper) :
        BaseController<Prescriber, PrescriberDto>(context, mapper)
    {
        [HttpPost]
        public async Task<IActionResult> SyncPrescribers([FromBody] PrescriberDto prescriberDto)
        {
            // With no catch here, a failing upsert or save propagates out of the action instead of
            // returning an error body.
            Prescriber result = await _context.UpsertEntityAsync<Prescriber, PrescriberDto>(_mapper, prescriberDto, dto => dto.PrescriberId);
            await _context.SaveChangesAsync();
            return Ok(new { message = "Prescriber synced successfully" });
        }
    }
}
