/*
 * Generic base for read-only sync endpoints. A derived controller names an entity type and a DTO
 * type, and the inherited GET returns that entity's whole table projected to the DTO. It also
 * gives subclasses query helpers: finding a store's distribution cluster, listing the product ids
 * visible in that cluster, and resolving the store ids of a company.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;
using Entities.Entities;
using Dtos;
using System.Linq.Expressions;
using System.Security.Claims;

namespace WebApi.Controllers
{
    [Authorize]
    [Route("api/[controller]")]
    [ApiController]
    public class BaseController<TEntity,TDto> : ControllerBase 
        where TEntity : class
    {
        protected readonly AppDbContext _context;
        protected readonly IMapper _mapper;
        public BaseController(AppDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public virtual async Task<ActionResult<List<TDto>>> GetListAsync(int storeId,int cashRegister)
        {
            try
            {
                // ProjectTo builds the SELECT from the AutoMapper configuration, so only mapped
                // columns are read and no entities are tracked. Any failure becomes a 400 response
                // with the exception message.
                var result = await _context.Set<TEntity>().ProjectTo<TDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();

                return Ok(result);
            }
            catch(Exception ex)
            {
                return BadRequest(new {Message = ex.Message});
            }

        }

        protected int? GetDistributionStoreClusterId(int? storeId)
        {
            var storeClusterQuery = _context.StoreClusters.Join(
                    _context.StoreClusterDetails,
                    sc => sc.StoreClusterId,
                    sdc => sdc.StoreClusterId,
                    (sc, sdc) => new { sc, sdc }) 
                .Join(_context.ClusterCategories,
                    x => x.sc.ClusterCategoryId,
                    cc => cc.ClusterCategoryId,
                    (x, cc) => new { x.sc, x.sdc, cc})
                .Where(x => x.cc.Code == "DST" && x.sdc.StoreId == storeId);

            var storeCluster = storeClusterQuery.FirstOrDefault();
            // If several clusters match, one is picked in unspecified order. If none match, the
            // result is null.
            return storeCluster?.sc.StoreClusterId;
        }  
        protected List<string> GetDistributionStoreClusterProducts(int? distributionStoreClusterId)
        {
            // Products with no cluster are always included, so passing null yields only the
            // unclustered products.
            var products = _context.Products.Where(p => p.DistributionStoreClusterId == distributionStoreClusterId || p.DistributionStoreClusterId==null);
            return products.Select(x => x.ProductId).ToList();
        }  

        protected async Task<List<int>> GetStoresForCompany(int? companyId, int storeId)
        {
            // With a company id, the result is that company's stores, and an unknown id gives an
            // empty list. Without a company id, the result is just storeId.
            if (companyId != null)
            {
                var company = await _context.Set<Company>().FindAsync(companyId);
                if (company != null)
                {
                    // The collection is loaded explicitly because FindAsync does not include
                    // related collections.
                    await _context.Entry(company).Collection(c => c.StoreCompanies).LoadAsync();
                    return company.StoreCompanies
                                .Select(s => s.StoreId)
                                .ToList();
                }
                return new List<int>();
            }
            else
            {
                return new List<int>() { storeId };
            }
        }

    }
}
