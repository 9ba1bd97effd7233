/*
 * Returns products to sync clients in pages. It keeps products changed after the given time whose
 * distribution cluster and creating company are each null or match the request. The method is
 * virtual so a derived controller can replace it.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Models;
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using WebApi.Helper;
using AutoMapper.QueryableExtensions;

namespace WebApi.Controllers.Sync
{
   [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ProductsController : ControllerBase
    {
        protected readonly AppDbContext _context;
        protected IMapper _mapper;

        public ProductsController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public virtual async Task<ActionResult<List<ProductDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int distributionStoreClusterId, int companyId)
        {
            try
            {
                // A null cluster or company matches every request: a product with cluster null
                // passes for any requested cluster, while one with cluster 3 passes only when 3 is
                // requested. Paging follows ProductId order.
                var items = await _context.Products
                    .Where(x => x.ModifyTime > lastUpdateTime 
                        && (x.DistributionStoreClusterId == null || x.DistributionStoreClusterId == distributionStoreClusterId)
                        && (x.CreateCompanyId == null || x.CreateCompanyId == companyId))
                    .OrderBy(x => x.ProductId)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<ProductDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                // An empty page yields 404, and an exception yields 400 with its message.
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
