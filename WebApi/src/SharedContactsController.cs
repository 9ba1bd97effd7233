/*
 * Records that a contact is shared with a store by inserting a SharedContact row mapped from the
 * request body.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    [Authorize]

    [Route("api/[controller]")]
    [ApiController]
    public class SharedContactsController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;

        public SharedContactsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

		[HttpPut]
		[ProducesResponseType(200)]
		[ProducesResponseType(404)]
		public virtual async Task<ActionResult> InsertAsync([FromBody] SharedContactDto sharedContactDto)
		{
			try
			{
				var entity = new SharedContact();
				entity = new SharedContact();

				// Mapping onto a fresh entity and calling Add always inserts, and nothing checks
				// for an existing row; any error SaveChangesAsync raises, such as a clash with a
				// stored key, returns 400 with the exception message.
				_mapper.Map(sharedContactDto, entity);

				_context.Set<SharedContact>().Add(entity);
				await _context.SaveChangesAsync();

				return Ok();
			}
			catch (Exception ex)
			{
				return BadRequest(new { Message = ex.Message });
			}
		}
	}
}
