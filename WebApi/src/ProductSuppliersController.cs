/*
 * Returns product-supplier rows to sync clients in pages and chooses them through their product.
 * The product must have changed after the given time, and its distribution cluster and creating
 * company must each be null or equal to the requested value. The join, filter, ordering, paging
 * and projection to DTOs all run in the database.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Models;
using AutoMapper;
using Dtos;
using Microsoft.EntityFrameworkCore;
using AutoMapper.QueryableExtensions;
using Entities.Entities;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class ProductSuppliersController : ControllerBase
    {
        private readonly AppDbContext _context;
        private readonly IMapper _mapper;

        public ProductSuppliersController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public async Task<ActionResult<List<ProductSupplierDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int distributionStoreClusterId, int companyId)
        {
            try
            {
                // The change time checked is the product's, so a supplier row is sent again
                // whenever its product changes. Ordering by ProductSupplierId gives Skip and Take
                // a fixed order: with skip 100 and top 50, the rows ranked 101 to 150 are
                // returned.
                var items = await _context.ProductSuppliers
                    .Join(_context.Products,
                        ps => ps.ProductId,
                        p => p.ProductId,
                        (ps, p) => new { ProductSupplier = ps, Product = p })
                    .Where(x => x.Product.ModifyTime > lastUpdateTime 
                        && (x.Product.DistributionStoreClusterId == null || x.Product.DistributionStoreClusterId == distributionStoreClusterId)
                        && (x.Product.CreateCompanyId == null || x.Product.CreateCompanyId == companyId))
                    .OrderBy(x => x.ProductSupplier.ProductSupplierId)
                    .Select(x => x.ProductSupplier)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<ProductSupplierDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                // An empty page yields 404 rather than an empty list, and any exception yields 400
                // with its message.
                if (items.Count == 0)
                {
                    return NotFound();
                }
                return Ok(items);
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }
        }
    }
}
