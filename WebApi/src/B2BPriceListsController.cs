/*
 * Returns the B2B price lists in which a store's company is the source or the destination and
 * whose end date has not yet passed. The store's company is looked up first. When that company id
 * is 1, an empty list is returned. Otherwise matching rows are loaded and mapped with AutoMapper.
 * Any exception becomes a 400 response carrying its message.
 */
using AutoMapper;
using Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class B2BPriceListsController : BaseController<Entities.Entities.B2bpriceList, B2bpriceListDto>
    {
        public B2BPriceListsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public override async Task<ActionResult<List<B2bpriceListDto>>> GetListAsync(int storeId, int cashRegister)
        {

            try
            {
                // First throws when no store has this id, and the catch below turns that into a
                // 400.
                var companyId = _context.Stores.Where(s => s.StoreId == storeId).Select(s => s.CompanyId).First();
                if (companyId == 1)
                {
                    return Ok(new List<B2bpriceListDetailDto>());
                }

                else
                {
                    // The end date must be strictly after today's local date, so a list ending
                    // today is left out.
                    var entity = await _context.B2bpriceLists
                        .Where(b2b => b2b.DestinationCompanyId == companyId || b2b.SourceCompanyId == companyId)
                        .Where(b2b => b2b.EndDate > DateOnly.FromDateTime(DateTime.Now))
                        .ToListAsync();
                    return Ok(_mapper.Map<List<B2bpriceListDto>>(entity));
                }
            }

            catch (Exception ex)
            {
                return BadRequest(new { Message = ex.Message });
            }
        }
    }
}
