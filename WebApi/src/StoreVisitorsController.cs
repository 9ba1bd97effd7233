/*
 * Returns one page of visitor records for a store, overriding GetListAsync from
 * BaseBigIModifyTimeController. Records count as changed when their ModifyTime, not a
 * LastUpdateTime, is later than the requested time.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using System.Collections.Generic;
using System.Threading.Tasks;
using WebApi.Helper;

namespace WebApi.Controllers.Sync;


public class StoreVisitorsController : BaseBigIModifyTimeController<StoreVisitor, StoreVisitorDto>
{
    public StoreVisitorsController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }

    // GET: api/StoreVisitors?lastUpdateTime=2022-01-01T00:00:00
    [HttpGet]
    [ProducesResponseType(200)] // Match Ok() return type
    [ProducesResponseType(404)] // Match NotFound() return type
    public override async Task<ActionResult<List<StoreVisitorDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
    {
        try
        {
            // Ordering by ModifyTime before Skip and Take lets a client walk forward through
            // changes with skip; for example, skip=0 and top=50 return the 50 earliest changes
            // after lastUpdateTime.
            var all = await _context.Set<StoreVisitor>()
                .Where(x => x.ModifyTime > lastUpdateTime)
                .Where(x => x.StoreId == storeId)
                .OrderBy(x => x.ModifyTime)
                .Skip(skip)
                .Take(top)
                .ProjectTo<StoreVisitorDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            // An empty page, including one past the last match, answers 404 instead of an empty
            // list.
            if (!all.Any())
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
