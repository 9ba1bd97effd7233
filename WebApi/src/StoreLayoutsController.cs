/*
 * Serves an authorized GET endpoint that returns one page of store-layout assignments for a store,
 * as DTOs. It joins StoreLayouts to Layouts on LayoutId and keeps rows assigned to the requested
 * store or to no store (null StoreId) whose layout changed after lastUpdateTime. It then orders by
 * StoreLayoutId, pages with skip and top, and projects to StoreLayoutDto inside the query. An
 * empty page gives 404, and any exception becomes a 400 that carries the exception message.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.EntityFrameworkCore;
using Models;
using System.Collections.Generic;
using WebApi.Helper;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class StoreLayoutsController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected IMapper _mapper;
        public StoreLayoutsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        // GET: api/StoreLayouts?lastUpdateTime=2022-01-01T00:00:00
        [HttpGet]
        [ProducesResponseType(200)] // Match Ok() return type
        [ProducesResponseType(404)] // Match NotFound() return type
        public virtual async Task<ActionResult<List<StoreLayoutDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {
                var storeLayouts = _context.StoreLayouts;
                var layouts = _context.Layouts;

                // The time filter checks the joined Layout's LastUpdateTime rather than anything
                // on the StoreLayout row, so an assignment is resent whenever its layout changes.
                // Ordering by StoreLayoutId before Skip and Take keeps the pages stable; for
                // example, skip=20 and top=10 return the 21st to 30th matching rows, and top=0
                // returns nothing.
                var all = await storeLayouts
                    .Join(
                        layouts,
                        sL => sL.LayoutId,   // Outer key selector (StoreLayout)
                        l => l.LayoutId,     // Inner key selector (Layout)
                        (sL, l) => new { StoreLayout = sL, Layout = l } // Result selector
                    )
                    .Where(x => (x.StoreLayout.StoreId == null || x.StoreLayout.StoreId == storeId) && x.Layout.LastUpdateTime > lastUpdateTime)
                    .Select(x => x.StoreLayout) 
                    .OrderBy(x => x.StoreLayoutId)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<StoreLayoutDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();

                // An empty page, including one past the last match, answers 404 instead of an
                // empty list.
                if (all.Count == 0)
                {
                    return NotFound();
                }

                return Ok(all);
            }
            catch (Exception ex)
            {
                return BadRequest(new { ErrorMessage = ex.Message });
            }
        }
    }
}
