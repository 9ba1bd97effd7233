/*
 * Serves an authorized GET endpoint that returns style barcodes modified after a given time. Each
 * barcode is joined to its style and that style's product, and a row is kept only when the
 * product's store cluster and creating company are null or match the caller's. Results are sorted
 * by barcode, paged with skip and top, and mapped to DTOs through AutoMapper. An empty page
 * returns 404, and any exception returns 400.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using Entities.Entities;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class StyleBarcodesController : ControllerBase
    {
        protected readonly AppDbContext _context;

        protected IMapper _mapper;

        public StyleBarcodesController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="top">获取数量量</param>
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<StyleBarcodeDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int distributionStoreClusterId, int companyId)
        {
            try
            {
                // Sorting by barcode before Skip and Take keeps pages stable between calls.
                // ProjectTo builds the DTO mapping into the query itself rather than mapping
                // loaded entities.
                List<StyleBarcodeDto> items = await (from sb in _context.StyleBarcodes
                                                    join s in _context.Styles on sb.StyleId equals s.StyleId
                                                    select new { StyleBarcode = sb, Style = s })
                                                    .Join(_context.Products,
                                                        combined => combined.Style.ProductId,
                                                        p => p.ProductId,
                                                        (combined, p) => new { combined.StyleBarcode, Product = p })
                                                    .Where(x => x.StyleBarcode.ModifyTime > lastUpdateTime &&
                                                        (x.Product.DistributionStoreClusterId == null || x.Product.DistributionStoreClusterId == distributionStoreClusterId) &&
                                                        (x.Product.CreateCompanyId == null || x.Product.CreateCompanyId == companyId ))
                                                    .Select(x => x.StyleBarcode)
                                                    .OrderBy(x => x.Barcode) 
                                                    .Skip(skip)
                                                    .Take(top)
                                                    .ProjectTo<StyleBarcodeDto>(_mapper.ConfigurationProvider)
                                                    .ToListAsync();
                // A zero count also covers skip running past the last row or top being 0, so both
                // cases return 404.
                if (items.Count == 0)
                    return NotFound();
                return Ok(items);
            }
            catch (Exception e)
            {
                // Database or mapping failures return only the exception message, wrapped in
                // ErrorResult.
                return BadRequest(new ErrorResult<string>(e.Message));
            }
        }
    }
}
