/*
 * Serves a paged, incremental download of styles. Each style is joined to its product and kept
 * only if it changed after lastUpdateTime and its product belongs to the caller's store cluster
 * and company. A product whose cluster or company is null matches every caller. Results are
 * returned as StyleDto.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using Models;

namespace WebApi.Controllers.Sync;

[Authorize]
[Route("api/[controller]")]
[ApiController]
public class StylesController(AppDbContext context, IMapper mapper) : ControllerBase
{
    protected readonly AppDbContext _context = context;
    protected IMapper _mapper = mapper;

    [HttpGet]
    [ProducesResponseType(200)]
    [ProducesResponseType(404)]
    public virtual async Task<ActionResult<List<StyleDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int distributionStoreClusterId, int companyId)
    {
        try
        {
            // Ordering by StyleId before Skip/Take keeps the pages stable between calls. For
            // example, skip 200 with top 100 returns the 201st to 300th matching style. ProjectTo
            // builds the DTO inside the query, so only mapped columns are read.
            var styles = await _context.Styles
                .Join(_context.Products,
                s => s.ProductId,
                p => p.ProductId,
                (s, p) => new { Style = s, Product = p })
                .Where(x => (x.Style.ModifyTime > lastUpdateTime)
                && (x.Product.DistributionStoreClusterId == distributionStoreClusterId || x.Product.DistributionStoreClusterId == null)
                && (x.Product.CreateCompanyId == companyId || x.Product.CreateCompanyId == null)
                )
                .OrderBy(x => x.Style.StyleId)
                .Select(x => x.Style)
                .Skip(skip).Take(top)
                .ProjectTo<StyleDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            // An empty page, including one past the last matching style, returns 404 rather than
            // an empty list.
            if (styles.Count == 0) return NotFound();

            return Ok(styles);
        }
        catch (Exception e)
        {
            return BadRequest(new { e.Message });
        }
    }
}
