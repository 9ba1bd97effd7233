/*
 * Gives sync clients two endpoints: a paged read of one delivery store's orders changed after a
 * given time, and a post that writes one order with its nested children. The read projects to
 * OrderDto in the query, then trims each order's child collections in memory to rows keyed to
 * their parent. The write finds each entity by key, adds a new one when absent, copies the DTO
 * onto it with AutoMapper, and persists everything with a single SaveChangesAsync at the end.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Models;

namespace WebApi.Controllers.Sync
{
    public class OrdersController(AppDbContext context, IMapper mapper) : BaseBigIModifyTimeController<Order, OrderDto>(context, mapper)
    {
        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public override async Task<ActionResult<List<OrderDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip, int storeId, int cashRegister)
        {
            try
            {
                // Rows with ModifyTime strictly after lastUpdateTime are taken, oldest change
                // first, so a client can page with skip and top and then pass its newest
                // ModifyTime as the next lastUpdateTime.
                var entities = await _context.Set<Order>().Where(x => x.ModifyTime > lastUpdateTime).Where(x => x.DeliveryStoreId == storeId).OrderBy(x => x.ModifyTime)
                    .Skip(skip).Take(top).ProjectTo<OrderDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();
                foreach (var order in entities)
                {
                    // Keeps only lines with a nonzero quantity whose OrderId is this order's, the
                    // same rule OrderDetailsController applies.
                    order.OrderDetails = order.OrderDetails.Where(x => x.OrderedQuantity != decimal.Zero && x.OrderId == order.OrderId).ToList();
                    if (order.OrderDetails != null && order.OrderDetails.Any())
                    {
                        foreach (var orderDetail in order.OrderDetails)
                        {
                            // Discounts stay only when they point at this line.
                            orderDetail.OrderDetailDiscounts = orderDetail.OrderDetailDiscounts.Where(x => x.OrderDetailId == orderDetail.OrderDetailId).ToList();
                            // The glass record is cleared unless its OrderDetailId matches the
                            // line; a missing glass gives null on the left, so it stays null.
                            if (orderDetail.OrderDetailGlass?.OrderDetailId != orderDetail.OrderDetailId) orderDetail.OrderDetailGlass = null;
                        }
                    }
                }

                // An empty page answers 404 instead of an empty list; any exception answers 400
                // with its message.
                if (!entities.Any())
                    return NotFound();

                return Ok(entities);
            }
            catch (Exception ex)
            {
                return BadRequest(new { error = ex.Message });
            }
        }

        [HttpPost]
        public async Task<IActionResult> SyncOrders([FromBody] OrderDto order)
        {
            try
            {
                // FindAsync checks entities this context already tracks before querying, so a key
                // met twice in one request resolves to the same instance.
                var existingOrder = await _context.Set<Order>().FindAsync(order.OrderId);
                if (existingOrder == null)
                {
                    existingOrder = new Order();

                    // Adding before mapping makes the new instance tracked as Added, so the values
                    // copied in next are inserted by SaveChangesAsync.
                    _ = _context.Set<Order>().Add(existingOrder);
                }
                // Map copies the DTO's values onto the tracked entity, so changes to an existing
                // row are detected and saved as updates.
                _ = _mapper.Map(order, existingOrder);

                // Children are upserted the same way, each by its own key; a null child collection
                // makes foreach throw, which ends in the 500 response.
                foreach (var orderAction in order.OrderActions)
                {
                    var existingOrderAction = await _context.Set<OrderAction>().FindAsync(orderAction.OrderActionId);
                    if (existingOrderAction == null)
                    {
                        existingOrderAction = new OrderAction();

                        _ = _context.Set<OrderAction>().Add(existingOrderAction);
                    }
                    _ = _mapper.Map(orderAction, existingOrderAction);
                }

                foreach (var orderDetail in order.OrderDetails)
                {

                    var existingOrderDetail = await _context.Set<OrderDetail>().FindAsync(orderDetail.OrderDetailId);
                    if (existingOrderDetail == null)
                    {
                        existingOrderDetail = new OrderDetail();

                        _ = _context.Set<OrderDetail>().Add(existingOrderDetail);
                    }
                    _ = _mapper.Map(orderDetail, existingOrderDetail);
                    foreach (var orderDetailDiscount in orderDetail.OrderDetailDiscounts)
                    {
                        var existingOrderDetailDiscount = await _context.Set<OrderDetailDiscount>().FindAsync(orderDetailDiscount.OrderDiscountId);
                        if (existingOrderDetailDiscount == null)
                        {
                            existingOrderDetailDiscount = new OrderDetailDiscount();

                            _ = _context.Set<OrderDetailDiscount>().Add(existingOrderDetailDiscount);
                        }
                        _ = _mapper.Map(orderDetailDiscount, existingOrderDetailDiscount);
                    }

                    foreach (var orderDetailCustomization in orderDetail.OrderDetailCustomizations)
                    {
                        var existingOrderDetailCustomization = await _context.Set<OrderDetailCustomization>().FindAsync(orderDetailCustomization.OrderDetailCustomizationId);
                        if (existingOrderDetailCustomization == null)
                        {
                            existingOrderDetailCustomization = new OrderDetailCustomization();

                            _ = _context.Set<OrderDetailCustomization>().Add(existingOrderDetailCustomization);
                        }
                        _ = _mapper.Map(orderDetailCustomization, existingOrderDetailCustomization);
                    }

                    foreach (var orderActionDetail in orderDetail.OrderActionDetails)
                    {
                        var existingOrderActionDetail = await _context.Set<OrderActionDetail>().FindAsync(orderActionDetail.OrderActionDetailId);
                        if (existingOrderActionDetail == null)
                        {
                            existingOrderActionDetail = new OrderActionDetail();

                            _ = _context.Set<OrderActionDetail>().Add(existingOrderActionDetail);
                        }
                        _ = _mapper.Map(orderActionDetail, existingOrderActionDetail);
                    }

                    // Glass is optional and is found by the line's OrderDetailId as its key, so
                    // each line has at most one.
                    if (orderDetail.OrderDetailGlass is { } orderDetailGlass)
                    {
                        var existingOrderDetailGlass = await _context.Set<OrderDetailGlass>().FindAsync(orderDetailGlass.OrderDetailId);
                        if (existingOrderDetailGlass == null)
                        {
                            existingOrderDetailGlass = new OrderDetailGlass();

                            _ = _context.Set<OrderDetailGlass>().Add(existingOrderDetailGlass);
                        }
                        _ = _mapper.Map(orderDetailGlass, existingOrderDetailGlass);
                    }
                }
                // Nothing from this request is persisted before this call, which writes all the
                // inserts and updates at once.
                _ = await _context.SaveChangesAsync();
                return Ok(new { message = "Order synced successfully" });

            }
            catch (Exception ex)
            {
                // Failures from lookup, mapping or saving return 500 with the exception message.
                return StatusCode(500, $"Error updating Orders : {ex.Message}");
            }
        }
    }
}
