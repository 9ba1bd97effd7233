/*
 * Returns the store setup rows marked as system settings for one store, together with the rows
 * that have no store. The rows are projected to DTOs. Unlike the other controllers, this endpoint
 * allows anonymous access, and errors return 400 with the exception message.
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
    [AllowAnonymous]
    public class StoreSetupController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;
        public StoreSetupController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<StoreSetupDto>>> GetListAsync(int storeId, int cashRegister)
        {
            try
            {
                // For example, storeId 5 yields system settings whose StoreId is 5 or null. Other
                // stores' settings and all non-system rows are excluded.
                var result = await _context.StoreSetups.Where(x => x.IsSystemSetting == true)
                   .Where(x => x.StoreId == storeId || x.StoreId == null)
                    .ProjectTo<StoreSetupDto>(_mapper.ConfigurationProvider)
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
