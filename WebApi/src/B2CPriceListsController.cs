/*
 * Returns the B2C price lists of one store whose end date is still after today, mapped to
 * B2cpriceListDto. Any exception is returned as a 400 with its message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class B2CPriceListsController : BaseController<Entities.Entities.B2cpriceList, B2cpriceListDto>
    {
        public B2CPriceListsController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public override async Task<ActionResult<List<B2cpriceListDto>>> GetListAsync(int storeId, int cashRegister)
        {

            try
            {

                var priceListIds = _context.Set<Entities.Entities.B2cpriceList>().Select(b2b => b2b.PriceListId).ToList();
                // ProjectTo builds the DTO inside the database query, so only the mapped columns
                // are read. A price list ending today is excluded because the comparison is
                // strict.
                var entity = await _context.Set<Entities.Entities.B2cpriceList>()
                            .Where(b2c => b2c.StoreId == storeId)
                            .Where(b2c => b2c.EndDate > DateOnly.FromDateTime(DateTime.Now))
                            .ProjectTo<B2cpriceListDto>(_mapper.ConfigurationProvider)
                            .ToListAsync();
                return Ok(entity);
            }


            catch (Exception ex)
            {
                return BadRequest(new { Message = ex.Message });
            }
        }
    }
}
