/*
 * Returns the alternative addresses available to one contact: those tied to that contact, plus
 * those with no contact at all. The rows are projected to DTOs inside the database query. Any
 * exception becomes a 400 response that carries the exception message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using WebApi.Helper;

namespace WebApi.Controllers
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AlternativeAddressesController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;
        public AlternativeAddressesController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<AlternativeAddressDto>>> GetListAsync(int storeId, int cashRegister, Guid contactId)
        {
            try
            {
                // Rows with a null ContactId are always included. For example, passing contact X
                // returns rows with ContactId X or null, and excludes rows belonging to other
                // contacts.
                var result = await _context.AlternativeAddresses.Where(x => x.ContactId == null || x.ContactId == contactId)
                                .ProjectTo<AlternativeAddressDto>(_mapper.ConfigurationProvider)
                                .ToListAsync();

                return Ok(result);
            }
            catch (Exception ex)
            {
                return BadRequest(new { Message = ex.Message });
            }

        }
    }
}
