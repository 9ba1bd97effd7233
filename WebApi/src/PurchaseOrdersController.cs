/*
 * Synchronises purchase orders in both directions. The GET pages out orders modified after a given
 * time whose state is one of two codes. The POST writes an order, its products and their styles
 * level by level: the order first, then each product, then that product's styles, so parent rows
 * exist before children refer to them. Each save runs with SQL Server's IDENTITY_INSERT switched
 * on for its table, so explicit identity values coming from the DTOs can be inserted.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using WebApi.Helper;
using Models;

namespace WebApi.Controllers.Sync
{
    public class PurchaseOrdersController : BaseBigIModifyTimeController<PurchaseOrder, PurchaseOrderDto>
    {
        public PurchaseOrdersController(AppDbContext context, IMapper mapper) : base(context, mapper)
        {
        }

        [HttpGet]
        [ProducesResponseType(200)]
        [ProducesResponseType(404)]
        public override async Task<ActionResult<List<PurchaseOrderDto>>> GetListAsync(DateTime lastUpdateTime, int top, int skip,
            int storeId, int cashRegister)
        {
            try
            {
                // Rows are ordered by ModifyTime before Skip/Take, so consecutive pages follow
                // modify time. The state filter reads the related PurchaseOrderState's Code, which
                // EF turns into a join.
                var purchaseOrderDtoList = await _context.Set<PurchaseOrder>()
                    .Where(x => x.ModifyTime > lastUpdateTime)
                    .Where(x => x.PurchaseOrderState.Code == "CRT" || x.PurchaseOrderState.Code == "SNT")
                    .OrderBy(x => x.ModifyTime)
                    .Skip(skip)
                    .Take(top)
                    .ProjectTo<PurchaseOrderDto>(_mapper.ConfigurationProvider)
                    .ToListAsync();

                return Ok(purchaseOrderDtoList);
            }
            catch (Exception e)
            {
                return BadRequest(new { e.Message });
            }
        }

        [HttpPost]
        public async Task<IActionResult> PostPurchaseOrders([FromBody] PurchaseOrderDto purchaseOrderDto)
        {
            // The products are set aside and removed from the DTO so the order's upsert maps only
            // the order itself; they are saved separately below, once the order row exists.
            var purchaseOrderProducts = purchaseOrderDto.PurchaseOrderProducts;
            purchaseOrderDto.PurchaseOrderProducts = null;

            var purchaseOrder = await _context.UpsertEntityAsync<PurchaseOrder, PurchaseOrderDto>(_mapper, purchaseOrderDto,
                dto => dto.PurchaseOrderGuid);
            // The connection is opened by hand so the SET statement, the save and the reset all
            // run in one session, since IDENTITY_INSERT holds per session.
            await _context.Database.OpenConnectionAsync();
            try
            {
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.PurchaseOrders ON");
                await _context.SaveChangesAsync();
            }
            finally
            {
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.PurchaseOrders OFF");
                await _context.Database.CloseConnectionAsync();
                // Clearing the tracker drops the order, so the next save, made under another
                // table's IDENTITY_INSERT, does not write it again; SQL Server allows
                // IDENTITY_INSERT on only one table per session at a time.
                _context.ChangeTracker.Clear();
            }
            
            
            // Each product and style save commits on its own, with no wrapping transaction. A
            // failure partway therefore leaves the order and the earlier children stored.
            if (purchaseOrderProducts != null)
            {
                foreach (var purchaseOrderProductDto in purchaseOrderProducts)
                {
                    // Styles are detached the same way, so the product is saved first and its
                    // styles can reference it.
                    var purchaseOrderStyles = purchaseOrderProductDto.PurchaseOrderStyles;
                    purchaseOrderProductDto.PurchaseOrderStyles = null;
                    
                    var purchaseOrderProduct = await _context.UpsertEntityAsync<PurchaseOrderProduct, PurchaseOrderProductDto>(_mapper,
                        purchaseOrderProductDto, dto => dto.PurchaseOrderProductGuid);
                    
                    await _context.Database.OpenConnectionAsync();
                    try
                    {
                        await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.PurchaseOrderProducts ON");
                        await _context.SaveChangesAsync();
                    }
                    finally
                    {
                        await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.PurchaseOrderProducts OFF");
                        await _context.Database.CloseConnectionAsync();
                        _context.ChangeTracker.Clear();
                    }

                    if (purchaseOrderStyles != null)
                    {
                        foreach (var purchaseOrderStyleDto in purchaseOrderStyles)
                        {
                            var purchaseOrderStyle = await _context.UpsertEntityAsync<PurchaseOrderStyle, PurchaseOrderStyleDto>(_mapper,
                                purchaseOrderStyleDto, dto => dto.PurchaseOrderStyleGuid);
                            
                            await _context.Database.OpenConnectionAsync();
                            try
                            {
                                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.PurchaseOrderStyles ON");
                                await _context.SaveChangesAsync();
                            }
                            finally
                            {
                                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.PurchaseOrderStyles OFF");
                                await _context.Database.CloseConnectionAsync();
                                _context.ChangeTracker.Clear();
                            }
                        }
                    }
                }
            }

            return Ok();
        }
    }
}
