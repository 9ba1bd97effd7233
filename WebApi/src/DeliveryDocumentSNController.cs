/*
 * Answers authorized GET requests with one page of serial-number rows for a single delivery
 * document detail, projected to DTOs through AutoMapper inside the database query.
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
    public class DeliveryDocumentSNController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;

        public DeliveryDocumentSNController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<DeliveryDocumentSnDto>>> GetListAsync(int storeId, int cashRegister, int skip, int top, Guid deliveryDocumentDetailsId)
        {
            try
            {

                // Filtering, ordering by DeliveryDocumentSnid and Skip/Take all run in the
                // database; for example, skip 20 and top 10 returns rows 21 to 30.
                var result = await _context!.DeliveryDocumentSns.Where(x => x.DeliveryDocumentDetailsId == deliveryDocumentDetailsId).OrderBy(x => x.DeliveryDocumentSnid).Skip(skip).Take(top).ProjectTo<DeliveryDocumentSnDto>(_mapper.ConfigurationProvider).ToListAsync();
                // An empty page, including one past the last row or a top of zero, answers 404
                // rather than an empty list.
                if (result.Count == 0)
                {
                    return NotFound();
                }

                return Ok(result);
            }
            catch (Exception ex)
            {
                // Any exception becomes a 400 carrying only its message.
                return BadRequest(new { message = ex.Message });
            }

        }

    }
}
