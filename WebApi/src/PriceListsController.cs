/*
 * Returns the price lists a store may use: lists linked to its company through B2B rows, plus
 * lists linked through B2C rows to the stores returned by GetStoresForCompany. Both kinds count
 * only while their EndDate is after today.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PriceListsController(AppDbContext context, IMapper mapper) :
        BaseController<PriceList, PriceListDto>(context, mapper)
    {
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public override async Task<ActionResult<List<PriceListDto>>> GetListAsync(int storeId, int cashRegister)
        {
            try
            {
                // First throws when the store does not exist, and the catch turns that into 400.
                var companyId = _context.Set<Store>().Where(s => s.StoreId == storeId).Select(s => s.CompanyId).First();
                var stores = await GetStoresForCompany(companyId, storeId);
                var priceListsFromB2B = new List<int> { };
                // B2B lists are skipped when companyId is 1.
                if (companyId != 1)
                {
                    priceListsFromB2B = _context.Set<B2bpriceList>()
                                        .Where(b2b => b2b.DestinationCompanyId == companyId || b2b.SourceCompanyId == companyId)
                                        .Where(b2b => b2b.EndDate > DateOnly.FromDateTime(DateTime.Now))
                                        .Select(b2b => b2b.PriceListId)
                                        .ToList();
                }
                var priceListsFromB2C = _context.Set<B2cpriceList>()
                    .Where(b2c => stores.Contains(b2c.StoreId))
                    .Where(b2c => b2c.EndDate > DateOnly.FromDateTime(DateTime.Now))
                .Select(b2b => b2b.PriceListId)
                .ToList();

                // Distinct removes ids found in both sources, so B2B {3, 5} and B2C {5, 7} give
                // {3, 5, 7}.
                var allPriceLists = priceListsFromB2B.Concat(priceListsFromB2C).Distinct();

                // All price lists are loaded and projected, then filtered in memory by the
                // collected ids; no match gives 200 with an empty list, not 404.
                var entities = await _context.Set<PriceList>().ProjectTo<PriceListDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();

                entities = entities.Where(x => allPriceLists.Contains(x.PriceListId)).ToList();

                return Ok(entities);
            }
            catch (Exception ex)
            {
                return BadRequest(new { error = ex.Message });
            }
        }
    }
}
