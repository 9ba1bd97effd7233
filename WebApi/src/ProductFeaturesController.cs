/*
 * Serves a paged list of product features. It is limited to features of products changed after
 * lastUpdateTime whose distribution cluster and creating company either match the caller's or are
 * null. Features are joined to their product, ordered by ProductFeatureId, paged with skip and
 * top, and projected to ProductFeatureDto inside the database query. It derives directly from
 * ControllerBase, and [Authorize] requires an authenticated caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Dtos;
using Entities.Entities;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class ProductFeaturesController : ControllerBase
    {
        private readonly AppDbContext _context;
        private IMapper _mapper;
        public ProductFeaturesController(
            AppDbContext context,
            IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<List<ProductFeatureDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int distributionStoreClusterId, int companyId)
        {
            try
            {
                // Join the two tables and select the desired data
                var query = from productFeature in _context.ProductFeatures
                            join product in _context.Products
                            on productFeature.ProductId equals product.ProductId


                            where 
                            product.ModifyTime > lastUpdateTime &&
                            (product.DistributionStoreClusterId == null || product.DistributionStoreClusterId == distributionStoreClusterId)
                            && (product.CreateCompanyId == null || product.CreateCompanyId == companyId)
                            orderby productFeature.ProductFeatureId
                            select productFeature;
                // Paging follows ProductFeatureId, not ModifyTime. With skip 0 and top 200, the
                // query returns the first 200 qualifying features by id.
                var data = await query.Skip(skip).Take(top).ProjectTo<ProductFeatureDto>(_mapper.ConfigurationProvider).ToListAsync();

                // A client paging forward gets 404 once skip passes the last qualifying row.
                // Exceptions are answered separately with 400 and the message.
                if (data.Count == 0)
                {
                    return NotFound();
                }

                return Ok(data);
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }
        }
    }
}
