/*
 * Pulls promotion and purchasing data from the sync web API into the local EF Core context.
 * Incremental endpoints take a lastUpdateTime watermark from the newest local row, or
 * TableUpdateSyncDefinitions.DefaultLastUpdateTime when the table is empty. Purchase orders can be
 * remapped to local product and style IDs, then get flattened into deduplicated buyer-plan,
 * product and style lists. Those lists are cut loose from one another and handed to
 * IngestPurchaseOrderWebApiAsync. Each SyncIn method catches its own exceptions and logs them
 * instead of rethrowing.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Downloads every promotion changed since the newest local LastUpdateTime, paging with top
        /// and skip, and returns them without saving. Paging stops on the first batch shorter than
        /// top or on a 404. Any other exception propagates to the caller. With top = 100 and
        /// batches of 100, 100 and 37, requests use skip 0, 100 and 200, and 237 DTOs are returned.
        /// If the total is an exact multiple of top, one extra request returns an empty batch, and
        /// that ends the loop.
        /// </summary>
        private async Task<List<PromotionDto>> GetAggregatedPromotionDtosAsync()
        {
            var result = new List<PromotionDto>();
            var skipCount = 0;
            // The cast to DateTime? makes MaxAsync return null on an empty table instead of
            // throwing, so the default watermark applies.
            var lastUpdateTime = await _context.Promotions.MaxAsync(x => (DateTime?)x.LastUpdateTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;

            while (true)
            {
                // The "o" round-trip format keeps full precision; EscapeDataString is needed
                // because the text contains ':' and may contain '+'.
                var url = $"Promotions?lastUpdateTime={Uri.EscapeDataString(lastUpdateTime.ToString("o"))}&top={top}&skip={skipCount}&storeId={storeId}";
                
                if (cashRegister != null) url += $"&cashRegister={cashRegister}";

                try
                {
                    // A null JSON body counts as an empty batch, which then ends paging through
                    // the short-batch check.
                    var downloadedDtos = await client.GetFromJsonAsync<List<PromotionDto>>(url) ?? new List<PromotionDto>();
                    result.AddRange(downloadedDtos);
                    _logger.LogInformation("Downloaded {BatchCount} aggregated Promotions, total so far: {TotalCount}", downloadedDtos.Count, result.Count);

                    if (downloadedDtos.Count < top)
                    {
                        break;
                    }
                }
                catch (HttpRequestException ex) when (ex.Message.Contains("404 (Not Found)"))
                {
                    // A 404 is recognised by its message text and treated as the end of the data;
                    // the batches collected so far are still returned.
                    break;
                }

                skipCount += top;
            }

            return result;
        }

        /// <summary>
        /// Upserts promotion-store links for this store and register, matched on the
        /// PromotionId/StoreId pair. Unknown pairs are added and existing rows are updated in
        /// place; rows absent from the response are left untouched. Failures are logged and written
        /// as a failed SyncIn entry.
        /// </summary>
        public async Task SyncInPromotionStores()
        {
            try
            {
                _logger.LogInformation("Getting PromotionStores");
                var dtos = new List<PromotionStoreDto>();
                // Unlike the promotion download, cashRegister is always in the query string; a
                // null value interpolates as an empty parameter.
                dtos = await client.GetFromJsonAsync<List<PromotionStoreDto>>("PromotionStores" + $"?storeId={storeId}&cashRegister={cashRegister}");

                CheckDtos(dtos, "PromotionStores");

                foreach (var dto in dtos)
                {
                    var entity = await _context.Set<PromotionStore>().FirstOrDefaultAsync(od => od.PromotionId == dto.PromotionId && od.StoreId == dto.StoreId);

                    var isNew = false;
                    if (entity == null)
                    {
                        entity = new PromotionStore();
                        isNew = true;
                    }

                    _mapper.Map(dto, entity);
                    if (isNew) _context.Set<PromotionStore>().Add(entity);
                }

                // Counts are taken before SaveChangesAsync because saving resets tracked entries
                // to Unchanged, after which both would be zero.
                var addedCount = _context.ChangeTracker.Entries<PromotionStore>().Count(e => e.State == EntityState.Added);
                var updatedCount = _context.ChangeTracker.Entries<PromotionStore>().Count(e => e.State == EntityState.Modified);
                await _context.SaveChangesAsync();

                _logger.LogInformation("Saved changes for {Url}: {AddedCount} added, {UpdatedCount} updated", "PromotionStores", addedCount, updatedCount);
                await WriteSyncInApplicationLogAsync("PromotionStores", $"SyncIn for PromotionStores completed successfully. Received DTOs: {dtos.Count}.", true, "SyncIn");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error downloading PromotionStores");
                await WriteSyncInApplicationLogAsync("PromotionStores", "Error during SyncIn for PromotionStores: " + GetExceptionMessage(ex), false, "SyncIn");

            }

        }

        /// <summary>
        /// Incrementally syncs purchase orders changed since the newest local ModifyTime. An empty
        /// download, or an empty list after multimarca checks, returns early without writing an
        /// application log entry. Errors are logged and recorded as a failed PurchaseOrders entry.
        /// </summary>
        private async Task SyncInPurchaseOrders(bool isMultimarca)
        {
            try
            {
                var lastUpdateTime = await _context.PurchaseOrders.MaxAsync(x => (DateTime?)x.ModifyTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                var url = $"PurchaseOrders?lastUpdateTime={Uri.EscapeDataString(lastUpdateTime.ToString("o"))}";

                _logger.LogInformation("Getting {TableName}", "PurchaseOrders");
                var purchaseOrderDtos = await GetBigDtos<PurchaseOrderDto, PurchaseOrder>(url);
                CheckDtos(purchaseOrderDtos, "PurchaseOrders");
                if (purchaseOrderDtos.Count == 0)
                {
                    _logger.LogInformation("No PurchaseOrders to sync.");
                    return;
                }

                // In multimarca mode, orders with any unmappable product or style ID are dropped,
                // and the rest have their IDs rewritten in place.
                var purchaseOrdersToSync = isMultimarca
                    ? await MapMultimarcaPurchaseOrders(purchaseOrderDtos)
                    : purchaseOrderDtos;
                if (purchaseOrdersToSync.Count == 0)
                {
                    _logger.LogInformation("No PurchaseOrders to sync after multimarca mapping checks.");
                    return;
                }

                // Several orders can share one buyer plan; grouping keeps the first instance, so
                // two orders pointing at plan 7 yield one BuyerPlanDto.
                var buyerPlans = purchaseOrdersToSync
                    .Where(x => x.BuyerPlan != null)
                    .Select(x => x.BuyerPlan!)
                    .GroupBy(x => x.BuyerPlanId)
                    .Select(x => x.First())
                    .ToList();
                // Products and then styles are deduplicated by GUID, keeping the first occurrence;
                // styles are read from the products, so both must be collected before the graph is
                // cut apart.
                var purchaseOrderProducts = purchaseOrdersToSync
                    .SelectMany(x => x.PurchaseOrderProducts ?? new List<PurchaseOrderProductDto>())
                    .GroupBy(x => x.PurchaseOrderProductGuid)
                    .Select(x => x.First())
                    .ToList();
                var purchaseOrderStyles = purchaseOrderProducts
                    .SelectMany(x => x.PurchaseOrderStyles ?? new List<PurchaseOrderStyleDto>())
                    .GroupBy(x => x.PurchaseOrderStyleGuid)
                    .Select(x => x.First())
                    .ToList();

                // Must follow the list building, since it nulls the collections those lists were
                // read from; the lists hold the same DTO instances and see the reset keys too.
                PreparePurchaseOrderGraphForUpsert(purchaseOrdersToSync, buyerPlans, purchaseOrderProducts, purchaseOrderStyles);
                await IngestPurchaseOrderWebApiAsync(purchaseOrdersToSync, buyerPlans, purchaseOrderProducts, purchaseOrderStyles);

                _logger.LogInformation(
                    "Finished syncing PurchaseOrders. Orders: {OrderCount}, Products: {ProductCount}, Styles: {StyleCount}",
                    purchaseOrdersToSync.Count,
                    purchaseOrderProducts.Count,
                    purchaseOrderStyles.Count);
                // Success entries use the counts after deduplication; BuyerPlans is written only
                // when at least one plan was present.
                await WriteSyncInApplicationLogAsync("PurchaseOrders", $"SyncIn for PurchaseOrders completed successfully. Received DTOs: {purchaseOrdersToSync.Count}.", true, "SyncIn");
                await WriteSyncInApplicationLogAsync("PurchaseOrderProducts", $"SyncIn for PurchaseOrderProducts completed successfully. Received DTOs: {purchaseOrderProducts.Count}.", true, "SyncIn");
                await WriteSyncInApplicationLogAsync("PurchaseOrderStyles", $"SyncIn for PurchaseOrderStyles completed successfully. Received DTOs: {purchaseOrderStyles.Count}.", true, "SyncIn");
                if (buyerPlans.Count > 0)
                {
                    await WriteSyncInApplicationLogAsync("BuyerPlans", $"SyncIn for BuyerPlans completed successfully. Received DTOs: {buyerPlans.Count}.", true, "SyncIn");
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error while syncing PurchaseOrders");
                await WriteSyncInApplicationLogAsync("PurchaseOrders", "Error during SyncIn for PurchaseOrders: " + GetExceptionMessage(ex), false, "SyncIn");
            }

            return;
        }

        /// <summary>
        /// Upserts DTOs into the change tracker without saving. FindAsync checks tracked entities
        /// before the database, so the key array must follow the entity's primary-key order.
        /// Missing entities are created, added and counted as added; found ones count as updated
        /// even if mapping changes nothing. A repeated key finds the entity added earlier and is
        /// counted as updated.
        /// </summary>
        private async Task<(int addedCount, int updatedCount)> TrackPurchaseOrderGraphDtos<TDto, TEntity>(List<TDto> dtos, Func<TDto, object?[]> keySelector)
            where TEntity : class
        {
            var addedCount = 0;
            var updatedCount = 0;

            foreach (var dto in dtos)
            {
                var entity = await _context.Set<TEntity>().FindAsync(keySelector(dto));
                if (entity == null)
                {
                    entity = Activator.CreateInstance<TEntity>();
                    // The entity is added before mapping; it stays in the Added state, so the
                    // mapped values are still inserted on save.
                    _context.Set<TEntity>().Add(entity);
                    addedCount++;
                }
                else
                {
                    updatedCount++;
                }

                _mapper.Map(dto, entity);
            }

            return (addedCount, updatedCount);
        }

        /// <summary>
        /// Returns only orders whose every product and style maps to a local ID, and rewrites those
        /// IDs in the DTOs themselves. IDs are gathered across all orders so each map is fetched in
        /// one call, and only when there is something to look up. Each order is checked completely
        /// before any of its IDs is rewritten, so a skipped order is never left half-translated.
        /// </summary>
        private async Task<List<PurchaseOrderDto>> MapMultimarcaPurchaseOrders(List<PurchaseOrderDto> purchaseOrderDtos)
        {
            var remoteProductIds = purchaseOrderDtos
                .SelectMany(x => x.PurchaseOrderProducts ?? new List<PurchaseOrderProductDto>())
                .Where(x => !string.IsNullOrWhiteSpace(x.ProductId))
                .Select(x => x.ProductId!)
                .Distinct()
                .ToList();
            var remoteStyleIds = purchaseOrderDtos
                .SelectMany(x => x.PurchaseOrderProducts ?? new List<PurchaseOrderProductDto>())
                .SelectMany(x => x.PurchaseOrderStyles ?? new List<PurchaseOrderStyleDto>())
                .Select(x => x.StyleId)
                .Distinct()
                .ToList();

            var productMap = remoteProductIds.Count == 0
                ? new Dictionary<string, string>()
                : await GetProductIdMapAsync(remoteProductIds);
            var styleMap = remoteStyleIds.Count == 0
                ? new Dictionary<string, string>()
                : await GetStyleIDMapAsync(remoteStyleIds);

            var purchaseOrdersToSync = new List<PurchaseOrderDto>();
            foreach (var purchaseOrderDto in purchaseOrderDtos)
            {
                var missingProductIds = new HashSet<string>();
                var missingStyleIds = new HashSet<int>();
                var purchaseOrderProducts = purchaseOrderDto.PurchaseOrderProducts ?? new List<PurchaseOrderProductDto>();

                foreach (var productDto in purchaseOrderProducts)
                {
                    // A blank ProductId counts as missing and is reported as "<empty>".
                    if (string.IsNullOrWhiteSpace(productDto.ProductId) || !productMap.ContainsKey(productDto.ProductId))
                    {
                        missingProductIds.Add(productDto.ProductId ?? "<empty>");
                    }

                    foreach (var styleDto in productDto.PurchaseOrderStyles ?? new List<PurchaseOrderStyleDto>())
                    {
                        // Style maps are keyed by the ID as text and must hold a value that parses
                        // as int; remote style 42 needs styleMap["42"] = "1310", which later
                        // becomes StyleId 1310.
                        if (!styleMap.TryGetValue(styleDto.StyleId.ToString(), out var localStyleId) || !int.TryParse(localStyleId, out _))
                        {
                            missingStyleIds.Add(styleDto.StyleId);
                        }
                    }
                }

                // One unmapped product or style drops the whole order, with a warning listing the
                // missing IDs.
                if (missingProductIds.Count > 0 || missingStyleIds.Count > 0)
                {
                    _logger.LogWarning(
                        "Skipping PurchaseOrder {PurchaseOrderGuid} because multimarca mappings are missing. Products: {ProductIds}. Styles: {StyleIds}",
                        purchaseOrderDto.PurchaseOrderGuid,
                        string.Join(", ", missingProductIds),
                        string.Join(", ", missingStyleIds));
                    continue;
                }

                foreach (var productDto in purchaseOrderProducts)
                {
                    if (!string.IsNullOrWhiteSpace(productDto.ProductId))
                    {
                        productDto.ProductId = productMap[productDto.ProductId];
                    }

                    foreach (var styleDto in productDto.PurchaseOrderStyles ?? new List<PurchaseOrderStyleDto>())
                    {
                        // The lookup and int.Parse cannot fail here, because the first pass
                        // checked both for every style of this order.
                        var localStyleId = styleMap[styleDto.StyleId.ToString()];
                        styleDto.StyleId = int.Parse(localStyleId);
                    }
                }

                purchaseOrdersToSync.Add(purchaseOrderDto);
            }

            return purchaseOrdersToSync;
        }

        /// <summary>
        /// Turns the order graph into independent rows. Navigation collections and parent
        /// references are cleared, identity keys are reset to 0 and parent foreign keys are set to
        /// null. As a result no level carries local database keys.
        /// </summary>
        private static void PreparePurchaseOrderGraphForUpsert(
            List<PurchaseOrderDto> purchaseOrderDtos,
            List<BuyerPlanDto> buyerPlanDtos,
            List<PurchaseOrderProductDto> purchaseOrderProductDtos,
            List<PurchaseOrderStyleDto> purchaseOrderStyleDtos)
        {
            foreach (var buyerPlan in buyerPlanDtos)
            {
                buyerPlan.BuyerPlanProducts = null;
                buyerPlan.BuyerPlanStores = null;
                buyerPlan.PurchaseOrders = null;
            }

            foreach (var purchaseOrder in purchaseOrderDtos)
            {
                purchaseOrder.PurchaseOrderId = 0;
                purchaseOrder.BuyerPlan = null;
                purchaseOrder.PurchaseOrderProducts = null;
            }

            foreach (var purchaseOrderProduct in purchaseOrderProductDtos)
            {
                purchaseOrderProduct.PurchaseOrderProductId = 0;
                purchaseOrderProduct.PurchaseOrderId = null;
                purchaseOrderProduct.PurchaseOrderStyles = null;
            }

            foreach (var purchaseOrderStyle in purchaseOrderStyleDtos)
            {
                purchaseOrderStyle.PurchaseOrderStyleId = 0;
                purchaseOrderStyle.PurchaseOrderProductId = null;
                purchaseOrderStyle.EntranceGoodsOrderDetails = null;
                purchaseOrderStyle.Movements = null;
            }
        }
        /// <summary>
        /// Store-order sync keyed on StoreOrderId, with the newest local ReceivedTime as the
        /// watermark; errors are only logged, with no application log entry.
        /// </summary>
        private async Task SyncInStoreOrders()
        {
            try
            {
                var url = $"StoreOrders";
                // Runs synchronously; ReceivedTime is nullable, so an empty table yields null and
                // the default watermark.
                var lastUpdateTime = _context.StoreOrders.Max(x => x.ReceivedTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime; 

                url += $"?lastUpdateTime={Uri.EscapeDataString(lastUpdateTime.ToString("o"))}";
                var dtos = await GetBigDtos<StoreOrderDto, StoreOrder>(url);
                await UpsertDtos<StoreOrderDto, StoreOrder>("StoreOrders", dto => [dto.StoreOrderId], false, dtos, true);
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
                
            }
        }

        /// <summary>
        /// After SyncIn, loads every Translation into memory and passes each to UpdateObjectName.
        /// The failure-log write has its own try, so an error there is logged rather than escaping.
        /// </summary>
        public async Task SyncInTranslations()
        {
            try
            {
                await SyncIn<TranslationDto, Translation>("Translations", dto => [dto.TranslationId], true);
                foreach (Translation translation in _context.Translations.ToList())
                {
                    UpdateObjectName(translation);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
                try
                {
                    await WriteApplicationLogAsync("SyncInByExternalId", "Translations", "Error during SyncIn for Translations: " + GetExceptionMessage(ex), false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for Translations");
                }
            }
        }
    }
}
