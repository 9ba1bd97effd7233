/*
 * Pages through the detail lines of one delivery document, projecting them to DTOs inside the
 * database query so only the requested page is read.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Text.Json;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class DeliveryDocumentDetailsController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;

        public DeliveryDocumentDetailsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<DeliveryDocumentDetailDto>>> GetListAsync(int storeId, int cashRegister, int skip, int top, Guid deliveryDocumentId)
        {
            try
            {
                // Ordering by DeliveryDocumentDetailsId before Skip and Take keeps pages
                // consistent between calls: with skip 0 and top 100 the first hundred lines come
                // back, and skip 100 then fetches the next hundred.
                var result = await _context!.DeliveryDocumentDetails.Where(x=>x.DeliveryDocumentId== deliveryDocumentId).OrderBy(x=>x.DeliveryDocumentDetailsId).Skip(skip).Take(top).ProjectTo<DeliveryDocumentDetailDto>(_mapper.ConfigurationProvider).ToListAsync();


                // An empty page, whether the document has no lines or skip has passed the last
                // one, returns 404 rather than an empty list.
                if (result.Count == 0)
                {
                    return NotFound();
                }

                return Ok(result);
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }

        }

    }
}
