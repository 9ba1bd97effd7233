/*
 * Synchronises a local Entity Framework Core store with a remote HTTP service: it applies incoming
 * name translations, pulls orders and layouts, pushes application log entries out, and includes
 * store lookup and batched-delete helpers. Pull methods take the newest local timestamp as an ISO
 * 8601 query parameter and pass the fetched DTOs, table by table, to shared upsert helpers. Each
 * method records its progress through the shared _context. Order DTOs must be stripped of their
 * child collections before the parent upsert runs. The pull and push paths log failures per stage
 * or per row instead of rethrowing them.
 */
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Text.Json;
using System.Net.Http.Json;
using Microsoft.Extensions.Logging;
using Entities.Entities;
using Dtos;

namespace SyncClient
{
    public partial class SyncClient
    {
        #region Upserts

        /// <summary>
        /// Picks an entity type from the exact, case-sensitive Category string, finds the row by
        /// primary key parsed from Key, and overwrites its display text; a missing row or an
        /// unknown category is skipped silently.
        /// </summary>
        public void UpdateObjectName(Translation translation)
        {
            // Most cases parse Key with Convert.ToInt32, so a non-numeric key throws
            // FormatException and a value beyond Int32 throws OverflowException, and neither is
            // caught here.
            switch (translation.Category)
            {
                case "CauseGroups":
                    // Find looks in the entities already tracked by the context before querying
                    // the database, and returns null when no row has that key.
                    var CauseGroup = _context.Find<CauseGroup>(Convert.ToInt32(translation.Key));
                    if (CauseGroup != null)
                    {
                        CauseGroup.Name = translation.Name;
                    }
                    break;
                case "Causes":
                    var Cause = _context.Find<Cause>(Convert.ToInt32(translation.Key));
                    if (Cause != null)
                    {
                        Cause.Name = translation.Name;
                    }
                    break;
                case "ClusterCategories":
                    var ClusterCategory = _context.Find<ClusterCategory>(Convert.ToInt32(translation.Key));
                    if (ClusterCategory != null)
                    {
                        ClusterCategory.Name = translation.Name;
                    }
                    break;
                case "DiscountCauses":
                    var DiscountCause = _context.Find<DiscountCause>(Convert.ToInt32(translation.Key));
                    if (DiscountCause != null)
                    {
                        DiscountCause.Name = translation.Name;
                    }
                    break;
                case "Features":
                    var Feature = _context.Find<Feature>(Convert.ToInt32(translation.Key));
                    if (Feature != null)
                    {
                        Feature.Name = translation.Name;
                    }
                    break;
                // Feature values keep their translated text in Value rather than Name, so this
                // case writes a different property from every other case.
                case "FeatureValues":
                    var FeatureValue = _context.Find<FeatureValue>(Convert.ToInt32(translation.Key));
                    if (FeatureValue != null)
                    {
                        FeatureValue.Value = translation.Name;
                    }
                    break;
                case "FidelityCardTypes":
                    // Fidelity card types are keyed by Guid, so Key must be a parsable Guid string
                    // here or the constructor throws.
                    var FidelityCardType = _context.Find<FidelityCardType>(new Guid(translation.Key));
                    if (FidelityCardType != null)
                    {
                        FidelityCardType.Name = translation.Name;
                    }
                    break;
                case "FidelityRedemptionTypes":
                    var FidelityRedemptionType = _context.Find<FidelityRedemptionType>(Convert.ToInt32(translation.Key));
                    if (FidelityRedemptionType != null)
                    {
                        FidelityRedemptionType.Name = translation.Name;
                    }
                    break;
                case "GoodsAppearances":
                    var GoodsAppearance = _context.Find<GoodsAppearance>(Convert.ToInt32(translation.Key));
                    if (GoodsAppearance != null)
                    {
                        GoodsAppearance.Name = translation.Name;
                    }
                    break;
                case "ItemTemplates":
                    var ItemTemplate = _context.Find<ItemTemplate>(Convert.ToInt32(translation.Key));
                    if (ItemTemplate != null)
                    {
                        ItemTemplate.Name = translation.Name;
                    }
                    break;
                case "Materials":
                    var Material = _context.Find<Material>(Convert.ToInt32(translation.Key));
                    if (Material != null)
                    {
                        Material.Name = translation.Name;
                    }
                    break;
                case "PaymentTypes":
                    var PaymentType = _context.Find<PaymentType>(Convert.ToInt32(translation.Key));
                    if (PaymentType != null)
                    {
                        PaymentType.Name = translation.Name;
                    }
                    break;
                case "PosPaymentTypes":
                    var PosPaymentType = _context.Find<PosPaymentType>(Convert.ToInt32(translation.Key));
                    if (PosPaymentType != null)
                    {
                        PosPaymentType.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes0":
                    var ProductAttributes0 = _context.Find<ProductAttributes0>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes0 != null)
                    {
                        ProductAttributes0.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes1":
                    var ProductAttributes1 = _context.Find<ProductAttributes1>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes1 != null)
                    {
                        ProductAttributes1.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes2":
                    var ProductAttributes2 = _context.Find<ProductAttributes2>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes2 != null)
                    {
                        ProductAttributes2.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes3":
                    var ProductAttributes3 = _context.Find<ProductAttributes3>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes3 != null)
                    {
                        ProductAttributes3.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes4":
                    var ProductAttributes4 = _context.Find<ProductAttributes4>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes4 != null)
                    {
                        ProductAttributes4.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes5":
                    var ProductAttributes5 = _context.Find<ProductAttributes5>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes5 != null)
                    {
                        ProductAttributes5.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes6":
                    var ProductAttributes6 = _context.Find<ProductAttributes6>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes6 != null)
                    {
                        ProductAttributes6.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes7":
                    var ProductAttributes7 = _context.Find<ProductAttributes7>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes7 != null)
                    {
                        ProductAttributes7.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes8":
                    var ProductAttributes8 = _context.Find<ProductAttributes8>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes8 != null)
                    {
                        ProductAttributes8.Name = translation.Name;
                    }
                    break;
                case "ProductAttributes9":
                    var ProductAttributes9 = _context.Find<ProductAttributes9>(Convert.ToInt32(translation.Key));
                    if (ProductAttributes9 != null)
                    {
                        ProductAttributes9.Name = translation.Name;
                    }
                    break;
                case "ProductContainerTypes":
                    var ProductContainerType = _context.Find<ProductContainerType>(Convert.ToInt32(translation.Key));
                    if (ProductContainerType != null)
                    {
                        ProductContainerType.Name = translation.Name;
                    }
                    break;
                case "ProductFamilies":
                    var ProductFamily = _context.Find<ProductFamily>(Convert.ToInt32(translation.Key));
                    if (ProductFamily != null)
                    {
                        ProductFamily.Name = translation.Name;
                    }
                    break;
                case "ProductSubfamilies":
                    var ProductSubfamily = _context.Find<ProductSubfamily>(Convert.ToInt32(translation.Key));
                    if (ProductSubfamily != null)
                    {
                        ProductSubfamily.Name = translation.Name;
                    }
                    break;
                case "Products":
                    // Products are looked up by the raw Key string with no conversion, so their
                    // primary key is a string.
                    var Product = _context.Find<Product>(translation.Key);
                    if (Product != null)
                    {
                        Product.Name = translation.Name;
                    }
                    break;
                case "PromotionTypes":
                    var PromotionType = _context.Find<PromotionType>(Convert.ToInt32(translation.Key));
                    if (PromotionType != null)
                    {
                        PromotionType.Name = translation.Name;
                    }
                    break;
                case "ReturnProductReasons":
                    var ReturnProductReason = _context.Find<ReturnProductReason>(Convert.ToInt32(translation.Key));
                    if (ReturnProductReason != null)
                    {
                        ReturnProductReason.Name = translation.Name;
                    }
                    break;
                case "Seasons":
                    var Season = _context.Find<Season>(Convert.ToInt32(translation.Key));
                    if (Season != null)
                    {
                        Season.Name = translation.Name;
                    }
                    break;
                case "VoucherGenerators":
                    var VoucherGenerator = _context.Find<VoucherGenerator>(Convert.ToInt32(translation.Key));
                    if (VoucherGenerator != null)
                    {
                        VoucherGenerator.Name = translation.Name;
                    }
                    break;

            }
            // Runs even when no case matched or no row was found, so it also persists any other
            // pending changes the shared context is tracking.
            _context.SaveChanges();
        }

        #endregion

        #region SyncInOthers

        /// <summary>
        /// Fetches orders changed since the newest local ModifyTime, then writes orders, their
        /// details, their actions and order movements as four separate passes.
        /// </summary>
        private async Task SyncInWorkOrders()
        {
            try
            {
                #region Order
                
                var url = $"Orders";
                // Max over a nullable column returns null on an empty table, so a fresh database
                // falls back to the default start time and fetches everything the service returns.
                var lastUpdateTime = _context.Set<Order>().Max(x => x.ModifyTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                // The round-trip "o" format keeps full precision and the offset, and escaping
                // stops characters such as ':' and '+' from being altered in the query string.
                url += $"?lastUpdateTime={Uri.EscapeDataString(lastUpdateTime.ToString("o"))}";
                var orderDtos = await GetBigDtos<OrderDto, Order>(url);
                // Child rows are collected before the next loop clears them from the parents;
                // every order DTO must carry non-null OrderDetails and OrderActions or SelectMany
                // throws.
                var orderDetailsDtos = orderDtos.SelectMany(x => x.OrderDetails).ToList();
                var orderActionsDtos = orderDtos.SelectMany(x => x.OrderActions).ToList();
                // Clearing the nested collections means the Orders pass receives only order rows,
                // while details and actions are handled by their own passes afterwards.
                foreach (var orderDto in orderDtos)
                {
                    orderDto.OrderDetails = null;
                    orderDto.OrderActions = null;
                }
                // Parents are written before the detail and action rows that belong to them; each
                // key selector returns the primary key values as an object array.
                await UpsertDtos<OrderDto, Order>($"Orders", dto => new object[] { dto.OrderId }, false, orderDtos);
                await UpsertDtos<OrderDetailDto, OrderDetail>($"OrderDetails", dto => new object[] { dto.OrderDetailId }, false, orderDetailsDtos);
                await UpsertDtos<OrderActionDto, OrderAction>($"OrderActions", dto => new object[] { dto.OrderActionId }, false, orderActionsDtos);
                // Movements tied to orders come from their own endpoint through the modify-time
                // based helper rather than from the order payload.
                await SyncInBigModifyTime<MovementDto, Movement>($"Movements/OrderMovements", dto => new
                object[] { dto.MovementId }, x => x.ModifyTime);

                #endregion

            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller carries on, and any
                // passes that completed before the failure are not undone here.
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        /// <summary>
        /// Pulls Layouts and then StoreLayouts changed since the newest local layout time, then
        /// removes local layouts as the final step.
        /// </summary>
        public async Task SyncLayouts()
        {
            // Holds the name of the current stage so the catch block can report which table was
            // being downloaded when it failed.
            string tableName = "";
            try
            {
                // A single cutoff taken from Layouts is reused for StoreLayouts, so both requests
                // ask for changes since the same moment.
                var lastUpdateTime = _context.Layouts.Max(x => x.LastUpdateTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                var lastUpdateTimeUri = Uri.EscapeDataString(lastUpdateTime.ToString("o"));


                //Layouts
                tableName = "Layouts";
                _logger.LogInformation($"Getting {tableName}");
                var layoutDtos = await GetBigDtos<LayoutDto, Layout>($"{tableName}?lastUpdateTime={lastUpdateTimeUri}");
                CheckDtos(layoutDtos, tableName);
                await UpsertDtos<LayoutDto, Layout>($"{tableName}", dto => new object[] { dto.LayoutId }, true, layoutDtos);

                //StoreLayouts
                tableName = "StoreLayouts";
                _logger.LogInformation($"Getting {tableName}");
                var storeLayoutsDtos = await GetBigDtos<StoreLayoutDto, StoreLayout>($"{tableName}?lastUpdateTime={lastUpdateTimeUri}");
                CheckDtos(storeLayoutsDtos, tableName);
                await UpsertDtos<StoreLayoutDto, StoreLayout>($"{tableName}", dto => new object[] { dto.StoreLayoutId }, true, storeLayoutsDtos);
                // Runs only after both upserts succeed; an exception in any earlier step skips it.
                await DeleteLayoutsNotFoundInHQ();

            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"Error downloading {tableName}", ex);
            }
        }

        /// <summary>
        /// Deletes rows whose integer key is in the list by running raw SQL DELETE statements of at
        /// most 1000 ids each, and returns the total affected row count.
        /// </summary>
        private async Task<int> DeleteByIdsInBatches(string tableName, string keyColumnName, List<int> idsToDelete)
        {
            int totalDeleted = 0;
            // Chunking bounds the size of each IN list: 2500 ids give three statements of 1000,
            // 1000 and 500 ids. An empty list runs no statement and returns 0.
            foreach (var idBatch in idsToDelete.Chunk(1000))
            {
                var idsSql = string.Join(",", idBatch);
                // The table and column names are spliced into the SQL text as given, so callers
                // must pass real identifiers; the ids are ints and format as digits only.
                var sql = $"DELETE FROM {tableName} WHERE {keyColumnName} IN({idsSql})";
                totalDeleted += await _context.Database.ExecuteSqlRawAsync(sql);
            }
            if (totalDeleted > 0)
            {
                // Raw SQL bypasses the change tracker, so tracked copies of deleted rows would be
                // stale; clearing detaches every tracked entity, including any with unsaved
                // changes.
                _context.ChangeTracker.Clear();
            }
            return totalDeleted;
        }

        #endregion

        /// <summary>
        /// Returns the id of a store cluster whose cluster category code is "DST" and whose details
        /// include the given store, or null when none matches.
        /// </summary>
        public int? GetDistributionStoreClusterId(int? storeId)
        {
            // Both joins are inner joins, so clusters without details or without a matching
            // category never qualify; with several matches and no ordering, which cluster comes
            // first is not fixed.
            var storeCluster = _context.StoreClusters
                .Join(
                    _context.StoreClusterDetails,
                    sc => sc.StoreClusterId,
                    sdc => sdc.StoreClusterId,
                    (sc, sdc) => new
                    {
                        sc,
                        sdc
                    })
                .Join(
                    _context.ClusterCategories,
                    x => x.sc.ClusterCategoryId,
                    cc => cc.ClusterCategoryId,
                    (x, cc) => new
                    {
                        x.sc,
                        x.sdc,
                        cc
                    })
                .Where(x => x.cc.Code == "DST"
                    && x.sdc.StoreId == storeId)
                .FirstOrDefault();

            return storeCluster?.sc.StoreClusterId;
        }

        /// <summary>
        /// Resolves the ids of the multi-brand stores in the current store's company, falling back
        /// to just the current store when that cannot be worked out.
        /// </summary>
        private async Task<List<int>> GetCompanyStoreIdsAsync()
        {
            // Without a current store id there is nothing to anchor the lookup, so an empty list
            // is returned rather than a fallback id.
            if (!storeId.HasValue)
                return new List<int>();

            // Projecting to int? makes a missing store row come back as null instead of the
            // default 0, which the next check relies on.
            var companyId = await _context.Stores
                .Where(s => s.StoreId == storeId.Value)
                .Select(s => (int?)s.CompanyId)
                .FirstOrDefaultAsync();

            if (!companyId.HasValue)
                return new List<int> { storeId.Value };

            // Example: store 7 in company 3, whose multi-brand stores are 9 and 4, yields [4, 9];
            // the current store appears only if it is itself multi-brand.
            var companyStoreIds = await _context.Stores
                .Where(s => s.CompanyId == companyId.Value && s.IsMultiBrand == true)
                .Select(s => s.StoreId)
                .Distinct()
                .OrderBy(id => id)
                .ToListAsync();

            // When the company has no multi-brand stores, the result falls back to the current
            // store alone, so callers get at least one id here.
            if (companyStoreIds.Count == 0)
                companyStoreIds.Add(storeId.Value);

            return companyStoreIds;
        }
        /// <summary>
        /// Posts each of this store's untransferred application log entries to the service one by
        /// one and stamps those that succeed with a transfer time.
        /// </summary>
        private async Task SyncOutApplicationLogMELRATRA()
        {
            _logger.LogInformation("Starting SyncOutApplicationLogMELRATRA");

            // Entries with a TransferTime are skipped, so only rows never confirmed by the service
            // are selected again on each run.
            var entities = await _context.ApplicationLogs
                .Where(x => x.StoreId == storeId && x.TransferTime == null)
                .ToListAsync();

            _logger.LogInformation("Found {ApplicationLogCount} application log entries", entities.Count);

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<ApplicationLogDto>(entity);
                    var result = await client.PostAsJsonAsync("ApplicationLog", dto, _jsonOptions);
                    // A rejected entry keeps a null TransferTime and is retried on the next run;
                    // the response body is logged for diagnosis.
                    if (!result.IsSuccessStatusCode)
                    {
                        _logger.LogError("Failed to sync ApplicationLog with ID {ApplicationLogId}: {Response}", dto.ApplicationLogId, await result.Content.ReadAsStringAsync());
                        continue;
                    }
                    // UTC keeps the stamp independent of the machine's time zone.
                    entity.TransferTime = DateTime.UtcNow;
                }
                catch (Exception ex)
                {
                    // Catching per entry lets one failing post leave the remaining entries to be
                    // attempted in the same run.
                    _logger.LogError(ex, "Failed to sync ApplicationLog with ID {ApplicationLogId}", entity.ApplicationLogId);
                }
            }

            // All stamps are saved together after the loop, so if this save does not happen,
            // entries already accepted by the service are posted again next run.
            await _context.SaveChangesAsync();

            _logger.LogInformation("Ended SyncOutApplicationLogMELRATRA");
        }


    }


}
