/*
 * Pulls price lists and their details from the remote API into the local database along two paths.
 * SyncInPriceLists checks that every detail refers to a product visible to the store's cluster and
 * company and stops at the first unknown one; the multimarca path filters details through
 * PrepareDetailDtosForCreateAsync, upserts them by external code in batches, and moves the
 * "PriceListDetails" integration timestamp only after every list is saved. Helpers trim match
 * values, find products and styles that have a CreateCompanyId, upsert products by ExternalCode
 * with IDs from a stored procedure, and build prefixed product codes. The shared change tracker is
 * cleared between batches and on errors.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.Linq;
using System.Net.Http.Json;
using System.Security.Cryptography;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Exceptions are logged and not rethrown; the completion log entries are written only if
        /// every price list was processed.
        /// </summary>
        private async Task SyncInPriceLists()
        {
            try
            {
                var (distributionStoreClusterId, companyId, priceLists) = await GetPriceListsDtos();
                priceLists ??= new List<PriceListDto>();
                int totalPriceListsProcessed = 0;
                int totalPriceListDetailsProcessed = 0;
                // Kept as a query, not a list: products of the store's cluster or of no cluster,
                // and not created by another company. Each Contains check below runs as a database
                // query.
                var productIds = _context.Products
                    .Where(p => (p.DistributionStoreClusterId == distributionStoreClusterId || p.DistributionStoreClusterId == null) &&
                                (p.CreateCompanyId == null || p.CreateCompanyId == companyId))
                    .Select(x => x.ProductId);
                // The newest product ModifyTime, or the default when none exists, is used as
                // lastUpdateTime for every price list.
                var lastUpdateTime = _context.Products.Max(x => x.ModifyTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                foreach (var priceList in priceLists)
                {
                    // Round-trip "o" format, escaped so the timestamp is valid inside the query
                    // string.
                    var url = $"PriceListDetails/{priceList.PriceListId}?lastUpdateTime={Uri.EscapeDataString(lastUpdateTime.ToString("o"))}";
                    _logger.LogInformation("Getting PriceListDetails");
                    var dtoDetail = await this.GetBigDtos<PriceListsDetailDto, PriceListsDetail>(url);

                    // One unknown product throws into the catch: lists already upserted stay
                    // saved, the remaining lists are not processed and no completion log is
                    // written.
                    if (dtoDetail.Count() > 0 && dtoDetail.Any(x => !productIds.Contains(x.ProductId)))
                    {
                        throw new Exception("Unknown product found, exiting");
                    }
                    var priceListToUpdate = new List<PriceListDto>() { priceList };
                    // The price list row is upserted before its details.
                    await this.UpsertDtos<PriceListDto, PriceList>("PriceLists", dto => new object[] { dto.PriceListId }, true, priceListToUpdate);
                    totalPriceListsProcessed++;
                    await this.UpsertDtos<PriceListsDetailDto, PriceListsDetail>("PriceListsDetails", dto => new object[] { dto.PriceListDetailId }, true, dtoDetail);
                    totalPriceListDetailsProcessed += dtoDetail.Count;
                }
                await WriteSyncInApplicationLogAsync("PriceLists", $"SyncIn for PriceLists completed successfully. Received DTOs: {totalPriceListsProcessed}.");
                await WriteSyncInApplicationLogAsync("PriceListsDetails", $"SyncIn for PriceListsDetails completed successfully. Received DTOs: {totalPriceListDetailsProcessed}.");
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
            }
        }
        /// <summary>
        /// The company comes from the store's own row, and First throws if the store is not found.
        /// GetFromJsonAsync returns null for a JSON null body, which is why callers apply ??=.
        /// </summary>
        private async Task<(int? distributionStoreClusterId, int companyId, List<PriceListDto> priceLists)> GetPriceListsDtos()
        {
            var distributionStoreClusterId = GetDistributionStoreClusterId(storeId);
            var companyId = _context.Set<Entities.Entities.Store>().Where(s => s.StoreId == storeId).Select(s => s.CompanyId).First();
            _logger.LogInformation("Getting PriceLists");
            var priceLists = await client.GetFromJsonAsync<List<PriceListDto>>($"PriceLists?storeId={storeId}");
            return (distributionStoreClusterId, companyId, priceLists);
        }
        /// <summary>
        /// Steps run in this order. SyncInPriceListsMultimarca catches its own errors, so the B2B
        /// and B2C steps still run after it fails; an exception from a later step skips the ones
        /// that follow it.
        /// </summary>
        public async Task SyncPriceListsMultimarca()
        {
            try
            {
                await SyncInPriceListsMultimarca();
                await this.SyncIn<B2bpriceListDto, B2bpriceList>(
                    "B2BPriceLists",
                    dto => new object[] { dto.B2bpriceListId },
                    true);
                await this.SyncIn<B2cpriceListDto, B2cpriceList>(
                    "B2CPriceLists",
                    dto => new object[] { dto.B2cpriceListId },
                    true);

                await SyncInB2BPriceListsDto();

                _logger.LogInformation("Finished executing procedure PosSyncInPriceLists");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error syncing multimarca price lists.");
            }
        }
        /// <summary>
        /// Downloads details for every price list since the stored integration timestamp, filters
        /// them, upserts the list and then the details in batches, and finally sets the timestamp
        /// to the moment the run started. An error logs, clears the tracker and leaves the
        /// timestamp unchanged, so the next run fetches the same period again.
        /// </summary>
        private async Task SyncInPriceListsMultimarca()
        {
            try
            {
                var (_, _, priceLists) = await GetPriceListsDtos();
                priceLists ??= new List<PriceListDto>();
                // An empty result is only logged; the method goes on and still advances the
                // timestamp.
                if (priceLists.Count == 0)
                {
                    _logger.LogInformation("No PriceLists to sync for the multimarca store.");
                }

                var integrationTimestamp = await GetOrCreateIntegrationTimestamp("PriceListDetails", "IPOS");
                var lastUpdateTimeUri = Uri.EscapeDataString(integrationTimestamp.Timestamp.ToString("o"));
                // Captured before any download, so remote changes made while the run is in
                // progress fall after the stored timestamp and are fetched again on the next run.
                var syncStartTime = DateTime.Now;
                // These case-insensitive caches are shared by all price lists in this run, so each
                // remote product is resolved against the database at most once.
                var localProductIdByRemoteId = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var protectedProductByRemoteId = new Dictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
                int totalPriceListsProcessed = 0;
                int totalPriceListDetailsProcessed = 0;

                await WriteSyncInApplicationLogAsync(
                    "PriceListsDetails",
                    $"Started downloading PriceListsDetails for {priceLists.Count} price lists.",
                    true,
                    "SyncInByExternalId");

                foreach (var priceList in priceLists)
                {
                    var processingTimer = Stopwatch.StartNew();
                    var url = $"PriceListDetails/{priceList.PriceListId}?lastUpdateTime={lastUpdateTimeUri}";
                    _logger.LogInformation("Getting PriceListDetails for price list code {PriceListCode}", priceList.Code);
                    var dtoDetails = await this.GetBigDtos<PriceListsDetailDto, PriceListsDetail>(url);
                    // The downloaded list is replaced by the filtered and key-translated one.
                    dtoDetails = await PrepareDetailDtosForCreateAsync(
                        dtoDetails,
                        localProductIdByRemoteId,
                        protectedProductByRemoteId);

                    await this.UpsertDtos<PriceListDto, PriceList>(
                        "PriceLists",
                        dto => new object[] { dto.PriceListId },
                        true,
                        new List<PriceListDto> { priceList });
                    totalPriceListsProcessed++;

                    processingTimer.Stop();
                    _logger.LogInformation(
                        "Prepared {DetailCount} PriceListDetails for price list {PriceListCode} in {ElapsedMilliseconds} ms.",
                        dtoDetails.Count,
                        priceList.Code,
                        processingTimer.ElapsedMilliseconds);

                    var batchNumber = 0;
                    // priceListDetailsBatchSize must be at least 1 or Chunk throws; e.g. 2500
                    // details with size 1000 give batches of 1000, 1000 and 500.
                    foreach (var dtoDetailBatch in dtoDetails.Chunk(priceListDetailsBatchSize))
                    {
                        batchNumber++;
                        var priceListDetailsToUpdate = dtoDetailBatch.ToList();
                        if (priceListDetailsToUpdate.Count == 0)
                        {
                            _logger.LogInformation(
                                "No PriceListDetails to save for batch {BatchNumber} of price list {PriceListCode}.",
                                batchNumber,
                                priceList.Code);
                            continue;
                        }

                        _logger.LogInformation(
                            "Saving PriceListDetails batch {BatchNumber} for price list {PriceListCode}: {BatchCount} of {TotalCount}",
                            batchNumber,
                            priceList.Code,
                            priceListDetailsToUpdate.Count,
                            dtoDetails.Count);
                        var saveTimer = Stopwatch.StartNew();
                        await this.UpsertDtosByExternalCode<PriceListsDetailDto, PriceListsDetail>(
                            "PriceListsDetails",
                            dto => new object[] { dto.PriceListDetailId },
                            priceListDetailsToUpdate);
                        totalPriceListDetailsProcessed += priceListDetailsToUpdate.Count;
                        saveTimer.Stop();
                        _logger.LogInformation(
                            "Saved PriceListDetails batch {BatchNumber} for price list {PriceListCode} in {ElapsedMilliseconds} ms.",
                            batchNumber,
                            priceList.Code,
                            saveTimer.ElapsedMilliseconds);
                        // Clearing after each batch keeps tracked entities from piling up over
                        // large lists.
                        _context.ChangeTracker.Clear();
                    }
                }

                // Read again because the tracker was cleared, which detached the instance read
                // earlier; this tracked copy is the one changed and saved.
                integrationTimestamp = await GetOrCreateIntegrationTimestamp("PriceListDetails", "IPOS");
                integrationTimestamp.Timestamp = syncStartTime;
                await _context.SaveChangesAsync();

                await WriteSyncInApplicationLogAsync("PriceLists", $"SyncIn for PriceLists completed successfully. Received DTOs: {totalPriceListsProcessed}.");
                await WriteSyncInApplicationLogAsync(
                    "PriceListsDetails",
                    $"SyncIn for PriceListsDetails completed successfully. DTOs processed: {totalPriceListDetailsProcessed}.",
                    true,
                    "SyncInByExternalId");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error syncing multimarca price-list details.");
                try
                {
                    // Pending half-applied changes are dropped before the log write, which may
                    // save through the same context; the inner catch keeps a logging failure from
                    // escaping.
                    _context.ChangeTracker.Clear();
                    await WriteApplicationLogAsync("SyncInByExternalId", "PriceList", "Error during SyncIn for PriceList: " + GetExceptionMessage(ex), false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for PriceList");
                }
            }
        }

        /// <summary>
        /// Null, empty or whitespace gives null, anything else is trimmed; e.g. "  A1 " gives "A1",
        /// "   " gives null.
        /// </summary>
        private static string? NormalizeMatchValue(string? value)
        {
            return string.IsNullOrWhiteSpace(value) ? null : value.Trim();
        }

        /// <summary>
        /// The value is trimmed before lookup; a null or blank value is never contained. Casing
        /// follows the set's own comparer.
        /// </summary>
        private static bool ContainsNormalized(HashSet<string> values, string? value)
        {
            var normalized = NormalizeMatchValue(value);
            return normalized != null && values.Contains(normalized);
        }

        /// <summary>
        /// Returns trimmed remote product IDs whose local product has a CreateCompanyId, querying
        /// in batches of 1000. Results are trimmed again because stored codes may carry spaces.
        /// </summary>
        private async Task<HashSet<string>> GetProtectedRemoteProductIdsAsync(IEnumerable<string?> productIds)
        {
            var remoteProductIds = productIds
                .Select(NormalizeMatchValue)
                .Where(x => x != null)
                .Select(x => x!)
                .Distinct(StringComparer.Ordinal)
                .ToList();
            var protectedRemoteProductIds = new HashSet<string>(StringComparer.Ordinal);

            foreach (var productIdBatch in remoteProductIds.Chunk(1000))
            {
                var batch = productIdBatch.ToList();
                var protectedProducts = await _context.Products
                    .AsNoTracking()
                    .Where(x => x.ExternalCode != null && x.CreateCompanyId != null && batch.Contains(x.ExternalCode.Trim()))
                    .Select(x => x.ExternalCode)
                    .ToListAsync();

                foreach (var protectedProduct in protectedProducts)
                {
                    var remoteProductId = NormalizeMatchValue(protectedProduct);
                    if (remoteProductId != null)
                    {
                        protectedRemoteProductIds.Add(remoteProductId);
                    }
                }
            }

            return protectedRemoteProductIds;
        }

        /// <summary>
        /// Style IDs become strings to compare with ExternalCode and are parsed back for the
        /// result; a style counts as protected when its Product has a CreateCompanyId. E.g. 42
        /// matches " 42 " but not "042", since the comparison is on text.
        /// </summary>
        private async Task<HashSet<int>> GetProtectedRemoteStyleIdsAsync(IEnumerable<int> styleIds)
        {
            var remoteStyleIds = styleIds
                .Distinct()
                .Select(x => x.ToString())
                .ToList();
            var protectedRemoteStyleIds = new HashSet<int>();

            foreach (var styleIdBatch in remoteStyleIds.Chunk(1000))
            {
                var batch = styleIdBatch.ToList();
                var protectedStyles = await _context.Styles
                    .AsNoTracking()
                    .Where(x => x.ExternalCode != null &&
                               batch.Contains(x.ExternalCode.Trim()) &&
                               x.Product.CreateCompanyId != null)
                    .Select(x => x.ExternalCode)
                    .ToListAsync();

                foreach (var protectedStyle in protectedStyles)
                {
                    if (int.TryParse(NormalizeMatchValue(protectedStyle), out var remoteStyleId))
                    {
                        protectedRemoteStyleIds.Add(remoteStyleId);
                    }
                }
            }

            return protectedRemoteStyleIds;
        }

        /// <summary>
        /// Matches DTOs to local products by trimmed ExternalCode, updating matches and adding the
        /// rest, then saves everything with one SaveChangesAsync.
        /// </summary>
        private async Task UpsertMultimarcaProducts(List<ProductDto> dtos)
        {
            if (dtos == null || dtos.Count == 0)
            {
                _logger.LogInformation("No DTOs received for {TableName}", "Products");
                return;
            }
            _logger.LogInformation("Start inserting products");
            var remoteProductIds = dtos
                .Select(x => NormalizeMatchValue(x.ProductId))
                .Where(x => x != null)
                .Select(x => x!)
                .Distinct(StringComparer.Ordinal)
                .ToList();
            var linkedProducts = await _context.Products
                .Where(x => x.ExternalCode != null && remoteProductIds.Contains(x.ExternalCode.Trim()))
                .ToListAsync();
            // If several local products share one trimmed code, the first one loaded is the one
            // updated.
            var linkedProductsByExternalCode = linkedProducts
                .GroupBy(x => x.ExternalCode!.Trim(), StringComparer.Ordinal)
                .ToDictionary(x => x.Key, x => x.First(), StringComparer.Ordinal);

            int addedCount = 0, updatedCount = 0, skippedCount = 0;
            foreach (var dto in dtos)
            {
                var externalCode = NormalizeMatchValue(dto.ProductId);
                if (externalCode == null)
                {
                    skippedCount++;
                    _logger.LogWarning("Skipping remote product with empty ProductId during multimarca sync.");
                    continue;
                }

                if (linkedProductsByExternalCode.TryGetValue(externalCode, out var entity))
                {
                    var localProductId = entity.ProductId;
                    // Mapping overwrites ProductId with the remote ID, so the local ID is restored
                    // right after and the remote ID is kept only as ExternalCode.
                    _mapper.Map(dto, entity);
                    entity.ProductId = localProductId;
                    entity.ExternalCode = externalCode;
                    updatedCount++;
                }
                else
                {
                    entity = new Product();
                    _mapper.Map(dto, entity);
                    // Calls the stored procedure once per new product. Registering the entity
                    // below makes a later DTO with the same ID update it rather than add a second
                    // product.
                    entity.ProductId = await GetNextProductIdFromDb();
                    entity.ExternalCode = externalCode;
                    _context.Products.Add(entity);
                    linkedProductsByExternalCode[externalCode] = entity;
                    addedCount++;
                }
            }

            await _context.SaveChangesAsync();
            _logger.LogInformation("Saved changes for {TableName}: {AddedCount} added, {UpdatedCount} updated, {SkippedCount} skipped", "Products", addedCount, updatedCount, skippedCount);
            await WriteApplicationLogAsync("SyncIn", "Products", $"SyncIn for {"Products"} completed successfully. " +
                    $"Received DTOs: {dtos.Count}.", true);
        }
        /// <summary>
        /// Adds "#" in front, caps the result at 50 characters, and on collision appends 1, 2, …
        /// while cutting the base so the total stays at 50; e.g. "ABC" with "#ABC" taken gives
        /// "#ABC1". The result is not added to usedCodes; the caller must add it.
        /// </summary>
        private static string BuildUniquePrefixedProductCode(string code, HashSet<string> usedCodes)
        {
            var basePrefixedCode = "#" + code;
            if (basePrefixedCode.Length > 50)
            {
                basePrefixedCode = basePrefixedCode[..50];
            }
            var candidate = basePrefixedCode;
            int suffix = 1;
            while (usedCodes.Contains(candidate))
            {
                var suffixText = suffix.ToString();
                var maxBaseLength = 50 - suffixText.Length;
                candidate = basePrefixedCode.Length > maxBaseLength
                    ? basePrefixedCode[..maxBaseLength] + suffixText
                    : basePrefixedCode + suffixText;
                suffix++;
            }
            return candidate;
        }
        /// <summary>
        /// Runs the stored procedure on the context's own connection, opening it first if it is not
        /// open, and reads a string output parameter of size 4; a null output throws.
        /// </summary>
        private async Task<string> GetNextProductIdFromDb()
        {
            using var command = _context.Database.GetDbConnection().CreateCommand();
            if (command.Connection == null)
            {
                throw new InvalidOperationException("The product ID command has no database connection.");
            }
            command.CommandText = "dbo.MELRATRAProductsGetNextProductId";
            command.CommandType = System.Data.CommandType.StoredProcedure;

            var outputParam = command.CreateParameter();
            outputParam.ParameterName = "@ProductId";
            outputParam.DbType = System.Data.DbType.String;
            outputParam.Size = 4;
            outputParam.Direction = System.Data.ParameterDirection.Output;
            command.Parameters.Add(outputParam);
            if (command.Connection.State != System.Data.ConnectionState.Open) await command.Connection.OpenAsync();
            await command.ExecuteNonQueryAsync();
            return outputParam.Value?.ToString() ?? throw new Exception("Failed to generate ProductId");
        }
        /// <summary>
        /// Loads every style with an ExternalCode and filters in memory to those whose code parses
        /// to a requested ID, mapping ExternalCode to the local StyleId as text. Codes "7" and "07"
        /// both match 7 and become separate keys; ToDictionary throws on a repeated ExternalCode.
        /// </summary>
        private async Task<Dictionary<string, string>> GetStyleIDMapAsync(List<int> styles)
        {
            var dbStyles = await _context.Styles
                .Where(p => !string.IsNullOrEmpty(p.ExternalCode))
                .ToListAsync();

            return dbStyles
                .Where(p =>
                    int.TryParse(p.ExternalCode, out var externalStyle) &&
                    styles.Contains(externalStyle))
                .ToDictionary(
                    p => p.ExternalCode!,
                    p => p.StyleId.ToString());
        }
    }
}
