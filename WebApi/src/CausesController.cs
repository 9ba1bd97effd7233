/*
 * Returns every cause with its name localized to the requested language, and the endpoint is open
 * without authentication. Each cause is left-joined to a translation in category "Causes" keyed by
 * the cause id as text. The cause's own name is the fallback.
 */
using Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace WebApi.Controllers.Sync
{
    [Route("api/[controller]")]
    [ApiController]
    [AllowAnonymous]
    public class CausesController : ControllerBase
    {
        private readonly Models.AppDbContext _context;

        public CausesController(Models.AppDbContext context)
        {
            _context = context;
        }

        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<CauseDto>>> GetCausesAsync(int storeId, int cashRegister, string storeCountryLanguageId)
        {
            try
            {
                // The group join followed by DefaultIfEmpty makes this a left join, so causes
                // without a translation still appear with t null. Cause 7, for example, matches a
                // translation whose Key is "7" in the given language.
                var items = from c in _context.Causes
                            join t in _context.Translations
                                on new { Category = "Causes", Key = c.CauseId.ToString(), LanguageId = storeCountryLanguageId }
                               equals new { t.Category, t.Key, t.LanguageId }
                               into tg
                            from t in tg.DefaultIfEmpty()
                            select new CauseDto
                            {
                                CauseId = c.CauseId,
                                Name = t.Name ?? c.Name, // Use Name from Translations if available, otherwise Name from Causes
                                CauseSign = c.CauseSign,
                                CauseGroupId = c.CauseGroupId,
                                IsSystemReserved = c.IsSystemReserved,
                                RelatedEntityFilter = c.RelatedEntityFilter,
                                IsManualMovementAllowed = c.IsManualMovementAllowed,
                                ExternalCode = c.ExternalCode,
                                IsEnabled = c.IsEnabled
                            };

             
                // Unlike the base sync controllers, an empty result still answers 200 with an
                // empty list.
                var result = await  items.ToListAsync();
                return Ok(result);
            }
            catch (Exception ex)
            {
                // Query failures are reported as 400 with the exception message only.
                return BadRequest(new { message = ex.Message });
            }
        }

    }
}
