/*
 * Accepts one prospect per POST and stores it through the shared upsert helper.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ProspectsController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;

        public ProspectsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpPost]
        public async Task<IActionResult> PostProspect([FromBody] ProspectDto prospectDto)
        {
            // The upsert is keyed on ProspectsId. SaveChangesAsync then commits whatever the
            // upsert left tracked, and the response is an empty 200 with no data.
            var prospect = await _context.UpsertEntityAsync<Prospect, ProspectDto>(_mapper, prospectDto,
                dto => dto.ProspectsId);
            await _context.SaveChangesAsync();
            return Ok();
        }
    }
}
