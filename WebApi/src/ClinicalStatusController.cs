/*
 * Clinical statuses are read incrementally through the inherited ModifyTime-based GET and written
 * through a POST. The POST upserts the posted DTO keyed by its ClinicalStatusId, stamps the
 * entity's receive time in UTC, and then saves the context.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Models;
using System;
using System.Threading.Tasks;
using WebApi.Helper;

namespace WebApi.Controllers.Sync
{
    public class ClinicalStatusController : BaseBigIModifyTimeController<ClinicalStatus, ClinicalStatusDto>
    {
        public ClinicalStatusController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpPost]
        public async Task<IActionResult> SyncClinicalStatus([FromBody] ClinicalStatusDto clinicalStatusDto)
        {
            // Upsert the ClinicalStatus entity using the extension method
            var entity = await _context.UpsertEntityAsync<ClinicalStatus, ClinicalStatusDto>(
                _mapper, clinicalStatusDto,
                dto => dto.ClinicalStatusId);

            // The stamp is set on the upserted entity before SaveChangesAsync, so the following
            // save writes it together with the upsert.
            entity.ReceiveTime = DateTime.UtcNow;
            // Save changes to the database
            await _context.SaveChangesAsync();

            return Ok(new { message = "ClinicalStatus synced successfully" });
        }


    }
}
