/*
 * Writes one batch of purchase-order data from the web API into the local database inside a single
 * transaction. Buyer plans go first, with their own save, and are inserted with their explicit
 * BuyerPlanId values. Orders, products and styles are then tracked together and saved in one
 * further call. Any failure rolls the whole batch back and rethrows. The change tracker is emptied
 * on every exit.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using NLog.Extensions.Logging;
using System.Linq.Expressions;
using System.Net.Http.Headers;

namespace SyncClient
{
    public partial class SyncClient
    {
        public async Task IngestPurchaseOrderWebApiAsync(
            List<PurchaseOrderDto> purchaseOrderDtos,
            List<BuyerPlanDto> buyerPlanDtos,
            List<PurchaseOrderProductDto> purchaseOrderProductDtos,
            List<PurchaseOrderStyleDto> purchaseOrderStyleDtos)
        {
            bool shouldResetBuyerPlanIdentity = false;
            // Both SaveChangesAsync calls and the raw SQL commands run in this transaction, so
            // buyer plans saved earlier are undone if a later step fails.
            await using var transaction = await _context.Database.BeginTransactionAsync();

            try
            {
                if (buyerPlanDtos.Count > 0)
                {
                    // SQL Server allows explicit values in an identity column only while
                    // IDENTITY_INSERT is ON for that table, and only one table per session can
                    // have it ON at a time.
                    await _context.Database.ExecuteSqlRawAsync(
                        "SET IDENTITY_INSERT dbo.BuyerPlans ON");
                    // This flag lets the catch block know whether the session may still have
                    // IDENTITY_INSERT left ON.
                    shouldResetBuyerPlanIdentity = true;

                    // The selector returns the key values used to match each DTO to a row; Item1
                    // and Item2 of the result are logged as the added and updated counts.
                    var buyerPlanSaveResult = await TrackPurchaseOrderGraphDtos<BuyerPlanDto, Entities.Entities.BuyerPlan>(
                        buyerPlanDtos,
                        dto => [dto.BuyerPlanId]);

                    // Buyer plans are saved on their own while the identity switch is ON, before
                    // any other table is written.
                    await _context.SaveChangesAsync();
                    await _context.Database.ExecuteSqlRawAsync(
                        "SET IDENTITY_INSERT dbo.BuyerPlans OFF");
                    shouldResetBuyerPlanIdentity = false;
                    // Detaches the saved buyer plans so the tracking of orders, products and
                    // styles starts from an empty tracker.
                    _context.ChangeTracker.Clear();

                    _logger.LogInformation(
                        "Saved changes for BuyerPlans: {AddedCount} added, {UpdatedCount} updated",
                        buyerPlanSaveResult.Item1,
                        buyerPlanSaveResult.Item2);
                }

                var orderSaveResult = await TrackPurchaseOrderGraphDtos<PurchaseOrderDto, Entities.Entities.PurchaseOrder>(
                    purchaseOrderDtos,
                    dto => [dto.PurchaseOrderGuid]);

                var productSaveResult = await TrackPurchaseOrderGraphDtos<PurchaseOrderProductDto, Entities.Entities.PurchaseOrderProduct>(
                    purchaseOrderProductDtos,
                    dto => [dto.PurchaseOrderProductGuid]);

                var styleSaveResult = await TrackPurchaseOrderGraphDtos<PurchaseOrderStyleDto, Entities.Entities.PurchaseOrderStyle>(
                    purchaseOrderStyleDtos,
                    dto => [dto.PurchaseOrderStyleGuid]);

                // A single save writes orders, products and styles, so the three are stored
                // together or not at all.
                await _context.SaveChangesAsync();

                await transaction.CommitAsync();

                _logger.LogInformation(
                    "Saved changes for PurchaseOrders: {OrderAdded} added, {OrderUpdated} updated; " +
                    "PurchaseOrderProducts: {ProductAdded} added, {ProductUpdated} updated; " +
                    "PurchaseOrderStyles: {StyleAdded} added, {StyleUpdated} updated",
                    orderSaveResult.Item1, orderSaveResult.Item2,
                    productSaveResult.Item1, productSaveResult.Item2,
                    styleSaveResult.Item1, styleSaveResult.Item2);
            }
            catch (Exception)
            {
                if (shouldResetBuyerPlanIdentity)
                {
                    try
                    {
                        // An error from this reset is swallowed so that the exception rethrown
                        // below is the one that caused the failure.
                        await _context.Database.ExecuteSqlRawAsync(
                            "SET IDENTITY_INSERT dbo.BuyerPlans OFF");
                    }
                    catch
                    {
                        // Preserve the original failure.
                    }
                }

                await transaction.RollbackAsync();

                throw;
            }
            finally
            {
                _context.ChangeTracker.Clear();
            }
        }
    }
}
