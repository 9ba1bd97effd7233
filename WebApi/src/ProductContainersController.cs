/*
 * Reads and writes product containers for sync clients. The GET override pages through one store's
 * containers whose type code is "PIL", whose state is not "DRF" and whose ModifyTime is after the
 * caller's last sync, ordered by ModifyTime. The plain POST hands the DTO to UpsertEntityAsync
 * keyed on ProductContainerId. The inventory POST reconciles the container, its detail rows and
 * each detail's ProductContainersSns against the payload, deleting stored details missing from it.
 * Both POSTs commit through a single SaveChangesAsync after all changes are staged.
 */
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebApi.Helper;
using Models;

using System.Collections.Generic;
using System;

namespace WebApi.Controllers.Sync
{
    public class ProductContainersController(AppDbContext context, IMapper mapper) : BaseBigIModifyTimeController<ProductContainer, ProductContainerDto>(context, mapper)
    {
        /// <summary>
        /// Replaces the base listing with the filtered query below. Any exception becomes a 400
        /// carrying the exception message. An empty page still returns 200 with an empty list.
        /// </summary>
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]

        public override async Task<ActionResult<List<ProductContainerDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {
               // Ordering by ModifyTime ascending lets a client resume from the latest ModifyTime
               // it received. Because the comparison is strict, rows whose ModifyTime equals
               // lastUpdateTime are excluded. With skip 100 and top 50, the query returns the
               // 101st to 150th matching containers.
               var data =  await _context.Set<ProductContainer>()
           .Where(x => x.ProductContainerType.Code == "PIL")
           .Where(x => x.ProductContainerState != "DRF")
           .Where(x => x.StoreId == storeId)
           .Where(x => x.ModifyTime > lastUpdateTime)
           .OrderBy(x => x.ModifyTime)
           .Skip(skip)
           .Take(top)
           .ProjectTo<ProductContainerDto>(_mapper.ConfigurationProvider)
           .ToListAsync();

        return Ok(data);
            }
            catch (Exception ex)
            {
                return BadRequest(new { message = ex.Message });
            }
        }


        /// <summary>
        /// UpsertEntityAsync locates the row by ProductContainerId and applies the DTO. A null
        /// result is answered with 404, and nothing is saved in that case because SaveChangesAsync
        /// comes after the check.
        /// </summary>
        [HttpPost()]
        public async Task<IActionResult> PostProductContainer([FromBody] ProductContainerDto productContainer)
        {
            var productContainerEntity = await _context.UpsertEntityAsync<ProductContainer, ProductContainerDto>(
                _mapper, productContainer, dto => dto.ProductContainerId);

            if (productContainerEntity is null) return NotFound(new { message = "Product Container not found" });



            await _context.SaveChangesAsync();

            return Ok(new { message = "ProductContainer synced successfully" });
        }

        /// <summary>
        /// Makes the stored detail set match the payload. Then, by primary key, it inserts or
        /// updates the container, each detail and each ProductContainersSn. Sn rows absent from the
        /// payload are left in place. Nothing is written before the final SaveChangesAsync, so an
        /// exception partway leaves the database as it was.
        /// </summary>
        [HttpPost("InventoryProductContainers")]
        public async Task<IActionResult> SyncInventoryProductContainers([FromBody] ProductContainerDto productContainer)
        {

            var dtoDetailsRowIds = productContainer.ProductContainerDetails.Select(x => x.ProductContainerRowId).ToList();
            var entityDetails = await _context.Set<ProductContainerDetail>().Where(x => x.ProductContainerId == productContainer.ProductContainerId).ToListAsync();
            // Filtering happens in memory after loading all of the container's details. For
            // example, stored rows 1, 2 and 3 against payload rows 2, 3 and 4 leave only row 1 for
            // removal, and row 4 is added in the loop below.
            entityDetails = entityDetails.Where(x => !dtoDetailsRowIds.Contains(x.ProductContainerRowId)).ToList();

            if (entityDetails.Count > 0)
            {

                _context.RemoveRange(entityDetails);
            }

            // FindAsync returns an already tracked instance before querying the database, so the
            // Map call updates that instance in place.
            var entity = await _context.Set<ProductContainer>().FindAsync(productContainer.ProductContainerId);

            if (entity == null)
            {
                entity = new ProductContainer();
                _mapper.Map(productContainer, entity);
                _context.Set<ProductContainer>().Add(entity);
            }
            else
            {
                _mapper.Map(productContainer, entity);
            }
            foreach (var productContainerDetail in productContainer.ProductContainerDetails)
            {
                // The lookup uses ProductContainerRowId alone, without scoping it to this
                // container.
                var productContainerDetailEntity = await _context.Set<ProductContainerDetail>().FindAsync(productContainerDetail.ProductContainerRowId);
                if (productContainerDetailEntity == null)
                {
                    productContainerDetailEntity = new ProductContainerDetail();
                    _mapper.Map(productContainerDetail, productContainerDetailEntity);
                    _context.Set<ProductContainerDetail>().Add(productContainerDetailEntity);
                }
                else
                {
                    _mapper.Map(productContainerDetail, productContainerDetailEntity);
                }
                foreach (var productContainerSn in productContainerDetail.ProductContainersSns)
                {
                    // As with the details, lookup uses the Sn id alone, and a new row is added
                    // only when no tracked or stored row has that id.
                    var productContainerSnEntity = await _context.Set<ProductContainersSn>().FindAsync(productContainerSn.ProductContainerSnid);
                    if (productContainerSnEntity == null)
                    {
                        productContainerSnEntity = new ProductContainersSn();
                        _mapper.Map(productContainerSn, productContainerSnEntity);
                        _context.Set<ProductContainersSn>().Add(productContainerSnEntity);
                    }
                    else
                    {
                        _mapper.Map(productContainerSn, productContainerSnEntity);
                    }
                }
            }


            await _context.SaveChangesAsync();



            return Ok(new { message = "ProductContainer synced successfully" });
        }
    }
}
