/*
 * Synchronizes store orders on top of BaseBigILastUpdateTimeController, which supplies _context
 * and _mapper. GET overrides the base listing and returns orders for one delivery store changed
 * after a given time. POST upserts an order and each of its detail lines, then commits them in one
 * save.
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

public class StoreOrdersController : BaseBigILastUpdateTimeController<StoreOrder, StoreOrderDto>
{
    public StoreOrdersController(AppDbContext context, IMapper mapper) : base(context, mapper)
    {
    }

    // GET: api/StoreOrders?lastUpdateTime=2022-01-01T00:00:00
    [HttpGet]
    [ProducesResponseType(200)] // Match Ok() return type
    [ProducesResponseType(404)] // Match NotFound() return type
    public override async Task<ActionResult<List<StoreOrderDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
    {
        try
        {
            // Filters on DeliveryStoreId and orders by LastUpdateTime, so increasing skip pages
            // forward through changes. Unlike the layouts and visitors endpoints, an empty page
            // still returns 200 with an empty list.
            var all = await _context.Set<StoreOrder>()
                .Where(x => x.LastUpdateTime > lastUpdateTime)
                .Where(x => x.DeliveryStoreId == storeId)
                .OrderBy(x => x.LastUpdateTime)
                .Skip(skip)
                .Take(top)
                .ProjectTo<StoreOrderDto>(_mapper.ConfigurationProvider)
                .ToListAsync();

            foreach(var storeOrder in all)
            {
                // Narrows each order's projected detail list to the lines whose StoreOrderId
                // equals that order's own id.
                if(storeOrder.StoreOrderDetails?.Count != 0)
                    storeOrder.StoreOrderDetails = storeOrder.StoreOrderDetails.Where(x => x.StoreOrderId == storeOrder.StoreOrderId).ToList();
            }
            return Ok(all);
        }
        catch (Exception ex)
        {
            return BadRequest(new { ErrorMessage = ex.Message });
        }
    }

    [HttpPost]
    public async Task<IActionResult> PostStoreOrders([FromBody] StoreOrderDto storeOrderDto)
    {
        var storeOrder = await _context.UpsertEntityAsync<StoreOrder, StoreOrderDto>(
                                _mapper,
                                storeOrderDto,
                                dto => dto.StoreOrderId
                            );

        // Each detail is upserted by its own StoreOrderDetailId, separately from the parent order.
        // Nothing is written until the single SaveChangesAsync below, which persists the order and
        // all of its details in one call.
        if (storeOrderDto.StoreOrderDetails != null)
        {
            foreach (var storeOrderDetailDto in storeOrderDto.StoreOrderDetails)
            {
                var existingItem = await _context.UpsertEntityAsync<StoreOrderDetail, StoreOrderDetailDto>(
                                               _mapper,
                                               storeOrderDetailDto,
                                               dto => dto.StoreOrderDetailId
                                           );
            }
        }
        await _context.SaveChangesAsync();
        return Ok();
    }
}
