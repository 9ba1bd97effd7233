/*
 * Pulls products, product features, product suppliers, styles and style barcodes from the sync web
 * API into the local database, and refreshes cities page by page. SyncProducts builds each request
 * from the newest local ModifyTime and keeps no timestamp of its own.
 * SyncProductsForMultimarcaStore keeps a per-table IntegrationTimestamp, drops rows tied to
 * protected products or styles, replaces external keys and saves after every table. Both run their
 * tables in the same fixed order, products first and barcodes last. Cities go through
 * SyncUpdatedCitiesTable to SyncInCities, and SyncInCities hands each page to BulkUpsertCities,
 * which stages the rows in a temporary table and merges them with SQL in one transaction.
 */
using Dtos;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Threading.Tasks;

namespace SyncClient
{
    public partial class SyncClient
    {

        /// <summary>
        /// Incremental download for a regular store. Any exception, including a missing store row
        /// at the First() call, is logged with the table in progress and swallowed. Later tables
        /// are skipped for this run, and the method still returns normally.
        /// </summary>
        public async Task SyncProducts()
        {
            // Holds the table in progress so the catch block can name it. It stays empty if the
            // failure happens before the Products step, for example in the Max query or the store
            // lookup.
            string tableName = "";

            try
            {

                // The watermark is the newest ModifyTime already stored locally. On an empty
                // table, or when every ModifyTime is null, Max yields null and the default last
                // update time is used instead.
                DateTime lastUpdateTime = _context.Products.Max(x => x.ModifyTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                // The round-trip format "o" keeps fractional seconds and any offset, and escaping
                // percent-encodes characters such as ':' so the value survives as a query
                // parameter.
                string lastUpdateTimeUri = Uri.EscapeDataString(lastUpdateTime.ToString("o"));

                int? distributionStoreClusterId = GetDistributionStoreClusterId(storeId);

                // First() throws when storeId has no Store row, which ends the whole sync in the
                // catch block. A CompanyId of 0 leaves the companyId filter out of every URL
                // below.
                int companyId = _context.Set<Store>().Where(s => s.StoreId == storeId).Select(s => s.CompanyId).First();

                //Syncing Products
                tableName = "Products";
                // With cluster 3 and company 7 the request becomes
                // Products?lastUpdateTime=...&distributionStoreClusterId=3&companyId=7. A null
                // cluster or a zero company drops that parameter.
                string url = $"{tableName}?lastUpdateTime={lastUpdateTimeUri}";
                if (distributionStoreClusterId != null)
                    url += $"&distributionStoreClusterId={distributionStoreClusterId}";
                if (companyId != 0)
                    url += $"&companyId={companyId}";

                _logger.LogInformation($"Getting {tableName}");
                List<ProductDto> productDtos = await this.GetBigDtos<ProductDto, Product>(url);
                this.CheckDtos(productDtos, tableName);
                
                // Products are keyed on ProductId. The third argument is false here and for
                // barcodes but true for features, suppliers and styles; what it changes is decided
                // inside UpsertDtos.
                await this.UpsertDtos<ProductDto, Product>(tableName,
                dto => new object[] { dto.ProductId }, false, productDtos, true);

                //Syncing ProductFeatures
                tableName = "ProductFeatures";
                // Features and suppliers reuse the Products watermark, which was read before the
                // Products upsert, rather than a value from their own tables.
                url = $"{tableName}?lastUpdateTime={lastUpdateTimeUri}";
                if (distributionStoreClusterId != null)
                    url += $"&distributionStoreClusterId={distributionStoreClusterId}";
                if (companyId != 0)
                    url += $"&companyId={companyId}";
                _logger.LogInformation($"Getting {tableName}");
                List<ProductFeatureDto> productFeatureDtos = await this.GetBigDtos<ProductFeatureDto, ProductFeature>(url);
                this.CheckDtos(productFeatureDtos, tableName);
                await this.UpsertDtos<ProductFeatureDto, ProductFeature>(tableName,
                dto => new object[] { dto.ProductFeatureId }, true, productFeatureDtos, true);

                //Syncing ProductSuppliers

                tableName = "ProductSuppliers";
                url = $"{tableName}?lastUpdateTime={lastUpdateTimeUri}";
                if (distributionStoreClusterId != null)
                    url += $"&distributionStoreClusterId={distributionStoreClusterId}";
                if (companyId != 0)
                    url += $"&companyId={companyId}";
                _logger.LogInformation($"Getting {tableName}");
                List<ProductSupplierDto> productSupplierDtos = await this.GetBigDtos<ProductSupplierDto, ProductSupplier>(url);
                this.CheckDtos(productSupplierDtos, tableName);
                await this.UpsertDtos<ProductSupplierDto, ProductSupplier>(tableName,
                dto => new object[] { dto.ProductSupplierId }, true, productSupplierDtos, true);


                //Syncing Styles

                tableName = "Styles";

                // Styles and barcodes each read their own table's newest ModifyTime instead of
                // reusing the Products watermark.
                lastUpdateTime = _context.Styles.Max(x => x.ModifyTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                lastUpdateTimeUri = Uri.EscapeDataString(lastUpdateTime.ToString("o"));

                url = $"{tableName}?lastUpdateTime={lastUpdateTimeUri}";
                if (distributionStoreClusterId != null)
                    url += $"&distributionStoreClusterId={distributionStoreClusterId}";
                if (companyId != 0)
                    url += $"&companyId={companyId}";
                _logger.LogInformation($"Getting {tableName}");
                List<StyleDto> styleDtos = await this.GetBigDtos<StyleDto, Style>(url);
                this.CheckDtos(styleDtos, tableName);
                await this.UpsertDtos<StyleDto, Style>(tableName,
                dto => new object[] { dto.StyleId }, true, styleDtos, true);


                //Syncing Barcodes

                tableName = "StyleBarcodes";

                lastUpdateTime = _context.StyleBarcodes.Max(x => x.ModifyTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                lastUpdateTimeUri = Uri.EscapeDataString(lastUpdateTime.ToString("o"));

                url = $"{tableName}?lastUpdateTime={lastUpdateTimeUri}";
                // Only the barcode request also carries storeId, and only when the store id has a
                // value.
                if (storeId != null)
                    url += $"&storeId={storeId}";
                if (distributionStoreClusterId != null)
                    url += $"&distributionStoreClusterId={distributionStoreClusterId}";
                if (companyId != 0)
                    url += $"&companyId={companyId}";
                _logger.LogInformation($"Getting {tableName}");
                List<StyleBarcodeDto> styleBarcodeDtos = await this.GetBigDtos<StyleBarcodeDto, StyleBarcode>(url);
                this.CheckDtos(styleBarcodeDtos, tableName);
                // Barcodes are keyed on the barcode text itself rather than on a numeric id.
                await this.UpsertDtos<StyleBarcodeDto, StyleBarcode>(tableName,
                dto => new object[] { dto.Barcode }, false, styleBarcodeDtos, true);

            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"Error downloading {tableName}", ex);
            }

        }

        /// <summary>
        /// Variant for a multi-brand store. Failures are logged, written to the application log and
        /// rethrown. Each table's timestamp is saved only after that table is upserted, so a
        /// failure in Styles leaves products, features and suppliers at the new time and styles and
        /// barcodes at their old one.
        /// </summary>
        public async Task SyncProductsForMultimarcaStore()
        {
            string tableName = "";

            try
            {
                // Captured before any download and stored as every table's new timestamp, so
                // server rows that change while this run is downloading are requested again next
                // time.
                DateTime importStartTime = DateTime.Now;

                int? distributionStoreClusterId = GetDistributionStoreClusterId(storeId);

                int companyId = _context.Set<Store>().Where(s => s.StoreId == storeId).Select(s => s.CompanyId).First();


                tableName = "Products";
                await WriteSyncInApplicationLogAsync(tableName, $"Started downloading {tableName}.");
                (IntegrationTimestamp integrationTimestamp, string url) = await CreateMultimarcaSyncUrlAsync(
                    tableName,
                    distributionStoreClusterId,
                    companyId);
                List<ProductDto> productDtos = await this.GetBigDtos<ProductDto, Product>(url);
                this.CheckDtos(productDtos, tableName);
                // Ids reported by GetProtectedRemoteProductIdsAsync are removed from the batch
                // through ContainsNormalized, so those products are not upserted. An empty set
                // skips the filter.
                HashSet<string> protectedProductIds = await GetProtectedRemoteProductIdsAsync(productDtos.Select(x => x.ProductId));

                if (protectedProductIds.Count > 0)
                {
                    productDtos = productDtos
                        .Where(x => !ContainsNormalized(protectedProductIds, x.ProductId))
                        .ToList();
                }

                // Both steps run on the filtered list and before
                // ReplaceDtoExternalKeysWithInternalKeys, so they see the DTOs with the keys the
                // server sent.
                PopulateCreateCompanyIdForHQMultiBrandProductAttribute5(productDtos);
                await PrefixConflictingProductCodesAsync(productDtos);
                await ReplaceDtoExternalKeysWithInternalKeys<ProductDto, Product>(
                    productDtos,
                    logIssues: true);
                // Products go through a dedicated upsert method, unlike the other four tables.
                await UpsertMultimarcaProducts(productDtos);
                // Assigning the run's start time and then saving is what moves this table's
                // watermark forward. If anything above throws, this save is never reached.
                integrationTimestamp.Timestamp = importStartTime;
                await _context.SaveChangesAsync();

                tableName = "ProductFeatures";
                await WriteSyncInApplicationLogAsync(tableName, $"Started downloading {tableName}.");
                (integrationTimestamp, url) = await CreateMultimarcaSyncUrlAsync(
                    tableName,
                    distributionStoreClusterId,
                    companyId);
                List<ProductFeatureDto> productFeatureDtos = await this.GetBigDtos<ProductFeatureDto, ProductFeature>(url);
                this.CheckDtos(productFeatureDtos, tableName);
                // Features carry a ProductId, so the protected set is recomputed from their own
                // ids and the same filter is applied.
                protectedProductIds = await GetProtectedRemoteProductIdsAsync(productFeatureDtos.Select(x => x.ProductId));

                if (protectedProductIds.Count > 0)
                {
                    productFeatureDtos = productFeatureDtos
                        .Where(x => !ContainsNormalized(protectedProductIds, x.ProductId))
                        .ToList();
                }

                await ReplaceDtoExternalKeysWithInternalKeys<ProductFeatureDto, ProductFeature>(
                    productFeatureDtos,
                    logIssues: true);
                await this.UpsertDtos<ProductFeatureDto, ProductFeature>(tableName,
                dto => new object[] { dto.ProductFeatureId }, true, productFeatureDtos, true);
                integrationTimestamp.Timestamp = importStartTime;
                await _context.SaveChangesAsync();

                tableName = "ProductSuppliers";
                await WriteSyncInApplicationLogAsync(tableName, $"Started downloading {tableName}.");
                (integrationTimestamp, url) = await CreateMultimarcaSyncUrlAsync(
                    tableName,
                    distributionStoreClusterId,
                    companyId);
                List<ProductSupplierDto> productSupplierDtos = await this.GetBigDtos<ProductSupplierDto, ProductSupplier>(url);
                this.CheckDtos(productSupplierDtos, tableName);
                // Suppliers are filtered by ProductId in the same way as features.
                protectedProductIds = await GetProtectedRemoteProductIdsAsync(productSupplierDtos.Select(x => x.ProductId));

                if (protectedProductIds.Count > 0)
                {
                    productSupplierDtos = productSupplierDtos
                        .Where(x => !ContainsNormalized(protectedProductIds, x.ProductId))
                        .ToList();
                }

                await ReplaceDtoExternalKeysWithInternalKeys<ProductSupplierDto, ProductSupplier>(
                    productSupplierDtos,
                    logIssues: true);
                await this.UpsertDtos<ProductSupplierDto, ProductSupplier>(tableName,
                dto => new object[] { dto.ProductSupplierId }, true, productSupplierDtos, true);
                integrationTimestamp.Timestamp = importStartTime;
                await _context.SaveChangesAsync();


                tableName = "Styles";
                await WriteSyncInApplicationLogAsync(tableName, $"Started downloading {tableName}.");
                (integrationTimestamp, url) = await CreateMultimarcaSyncUrlAsync(
                    tableName,
                    distributionStoreClusterId,
                    companyId);
                List<StyleDto> styleDtos = await this.GetBigDtos<StyleDto, Style>(url);
                this.CheckDtos(styleDtos, tableName);
                protectedProductIds = await GetProtectedRemoteProductIdsAsync(styleDtos.Select(x => x.ProductId));
                // Starts empty and is filled only when protected products exist. It is carried
                // into the barcode step so barcodes of skipped styles are dropped too.
                HashSet<int> protectedStyleIds = new HashSet<int>();

                if (protectedProductIds.Count > 0)
                {
                    // A style can only be inserted after its Product, so styles of protected
                    // products are skipped together with their barcodes.
                    protectedStyleIds = styleDtos
                        .Where(x => ContainsNormalized(protectedProductIds, x.ProductId))
                        .Select(x => x.StyleId)
                        .ToHashSet();

                    styleDtos = styleDtos
                        .Where(x => !ContainsNormalized(protectedProductIds, x.ProductId))
                        .ToList();
                }

                await ReplaceDtoExternalKeysWithInternalKeys<StyleDto, Style>(
                    styleDtos,
                    logIssues: true);
                // Styles use the external-code upsert keyed on StyleId, which takes no flag
                // arguments.
                await this.UpsertDtosByExternalCode<StyleDto, Style>(tableName,
                dto => new object[] { dto.StyleId }, styleDtos);
                integrationTimestamp.Timestamp = importStartTime;
                await _context.SaveChangesAsync();

                tableName = "StyleBarcodes";
                await WriteSyncInApplicationLogAsync(tableName, $"Started downloading {tableName}.");
                (integrationTimestamp, url) = await CreateMultimarcaSyncUrlAsync(
                    tableName,
                    distributionStoreClusterId,
                    companyId);
                List<StyleBarcodeDto> styleBarcodeDtos = await this.GetBigDtos<StyleBarcodeDto, StyleBarcode>(url);
                this.CheckDtos(styleBarcodeDtos, tableName);
                // Barcodes are also dropped for styles reported here, merged with the styles
                // skipped above. For example, ids 5 and 9 from the style step and 9 and 12 here
                // give the set 5, 9, 12, and the barcodes of those three styles are removed.
                HashSet<int> protectedStyleIdsFromLocalProducts = await GetProtectedRemoteStyleIdsAsync(styleBarcodeDtos.Select(x => x.StyleId));

                foreach (int protectedStyleId in protectedStyleIdsFromLocalProducts)
                    protectedStyleIds.Add(protectedStyleId);

                if (protectedStyleIds.Count > 0)
                {
                    styleBarcodeDtos = styleBarcodeDtos
                        .Where(x => !protectedStyleIds.Contains(x.StyleId))
                        .ToList();
                }

                await ReplaceDtoExternalKeysWithInternalKeys<StyleBarcodeDto, StyleBarcode>(
                    styleBarcodeDtos,
                    logIssues: true);
                await this.UpsertDtos<StyleBarcodeDto, StyleBarcode>(tableName,
                dto => new object[] { dto.Barcode }, false, styleBarcodeDtos, true);
                integrationTimestamp.Timestamp = importStartTime;
                await _context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"Error downloading {tableName}", ex);
                // A failure while logging is only sent to the logger, so the exception rethrown
                // below is still the original one.
                try
                {
                    // Clearing the change tracker discards pending changes from the failed table,
                    // including an unsaved timestamp, so a later save on this context cannot
                    // persist them.
                    _context.ChangeTracker.Clear();
                    // Falls back to the method name when the failure came before the first table
                    // name was set, such as in the store lookup.
                    string applicationLogType = string.IsNullOrWhiteSpace(tableName) ? nameof(SyncProductsForMultimarcaStore) : tableName;
                    await WriteApplicationLogAsync(
                        "SyncIn",
                        applicationLogType,
                        $"Error during SyncIn for {applicationLogType}: {GetExceptionMessage(ex)}",
                        false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, $"Error writing ApplicationLog for {tableName}");
                }

                // throw; rethrows the same exception with its original stack trace to the caller.
                throw;
            }
        }

        /// <summary>
        /// Reads or creates the "IPOS" timestamp row for the table and turns it into a relative
        /// request URL. The entity is returned so the caller can advance it after the upsert. For
        /// example, Styles with cluster 3 and company 0 gives
        /// Styles?lastUpdateTime=...&amp;distributionStoreClusterId=3.
        /// </summary>
        private async Task<(IntegrationTimestamp integrationTimestamp, string url)> CreateMultimarcaSyncUrlAsync(
            string tableName,
            int? distributionStoreClusterId,
            int companyId)
        {
            IntegrationTimestamp integrationTimestamp = await GetOrCreateIntegrationTimestamp(tableName, "IPOS");
            string lastUpdateTime = Uri.EscapeDataString(integrationTimestamp.Timestamp.ToString("o"));

            List<string> queryParameters = new List<string>
            {
                $"lastUpdateTime={lastUpdateTime}"
            };

            if (distributionStoreClusterId != null)
                queryParameters.Add($"distributionStoreClusterId={distributionStoreClusterId}");
            if (companyId != 0)
                queryParameters.Add($"companyId={companyId}");

            _logger.LogInformation("Getting Multimarca {TableName}", tableName);

            return (integrationTimestamp, $"{tableName}?{string.Join("&", queryParameters)}");
        }

        private async Task SyncUpdatedCitiesTable()
        {
            try
            {
                // The lowercase name "cities" is the key passed to both IsTableUpdated and
                // MarkTableAsUpdated.
                string normalizedTableName = "Cities".ToLower();
                // When the configured endpoint equals this one fixed value, cities are downloaded
                // on every call and the updated flag is neither checked nor set.
                bool isTellatroEndpoint = _configuration["SyncWebApiEndpoint"] == "https://10.5.6.224:5001/api/";
                if (isTellatroEndpoint || IsTableUpdated(normalizedTableName))
                {
                    await SyncInCities();

                    if (!isTellatroEndpoint)
                    {
                        // Reached only after SyncInCities returns, because it rethrows on failure.
                        // A failed download leaves the table unmarked, so it is retried on a later
                        // call.
                        await MarkTableAsUpdated(normalizedTableName);
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and swallowed here, so the caller carries on.
                _logger.LogError($"Error with exception: {exception}");
            }
        }

        /// <summary>
        /// Pages through the Cities endpoint with top and skip and upserts each page before
        /// requesting the next. Each page commits in its own transaction, so on failure the pages
        /// already written stay in the database.
        /// </summary>
        private async Task SyncInCities()
        {
            try
            {
                _logger.LogInformation("Getting {TableName}", "Cities");

                int skipCount = 0;
                int totalCount = 0;

                while (true)
                {
                    // A null storeId is sent as 0, and cashRegister is appended only when it has a
                    // value.
                    string url = $"Cities?top={cityBatchSize}&skip={skipCount}&storeId={storeId.GetValueOrDefault()}";
                    if (cashRegister.HasValue)
                        url += $"&cashRegister={cashRegister}";

                    // A null JSON body becomes an empty list, which ends the loop like an empty
                    // page.
                    List<CityDto> dtos = await client.GetFromJsonAsync<List<CityDto>>(url) ?? new();
                    this.CheckDtos(dtos, "Cities");

                    // An empty page means the previous page was the last full one. For example,
                    // with 1000 rows and a batch of 500, the third request at skip 1000 returns
                    // nothing.
                    if (dtos.Count == 0)
                    {
                        break;
                    }

                    await BulkUpsertCities(dtos);

                    totalCount += dtos.Count;
                    _logger.LogInformation("Downloaded and saved {BatchCount} Cities, total so far: {TotalCount}",
                        dtos.Count, totalCount);

                    // Legacy server without batching support returns full dataset.
                    if (dtos.Count > cityBatchSize)
                    {
                        _logger.LogWarning(
                            "Cities endpoint returned {BatchCount} items while only {RequestedCount} were requested. Paging was not applied; stopping after the first response to avoid duplicate downloads.",
                            dtos.Count,
                            cityBatchSize);
                        break;
                    }

                    // A short page is the last one. With 1200 rows in batches of 500, the pages
                    // are 500, 500 and 200, and the loop stops after skip 1000 without a fourth
                    // request.
                    if (dtos.Count < cityBatchSize)
                    {
                        break;
                    }

                    // Skip advances by the requested size, not by the rows received. The two match
                    // here because shorter or longer pages have already ended the loop.
                    skipCount += cityBatchSize;
                }

                _logger.LogInformation("Cities synced successfully: {TotalCount} rows", totalCount);
                await WriteSyncInApplicationLogAsync(
                    "Cities",
                    $"SyncIn for Cities completed successfully. Received DTOs: {totalCount}.");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error downloading {TableName}", "Cities");
                await WriteSyncInApplicationLogAsync(
                    "Cities",
                    $"Error during SyncIn for Cities: {GetExceptionMessage(ex)}",
                    false);
                throw;
            }
            
        }

        /// <summary>
        /// Writes one page of cities in a single transaction. It creates the temp table, bulk
        /// copies the DTOs into it, runs the update statement, runs the insert with IDENTITY_INSERT
        /// switched on around it, and then commits. Any failure rolls the whole page back.
        /// </summary>
        private async Task BulkUpsertCities(List<CityDto> dtos)
        {
            // The local database is written through a separate connection, which avoids
            // concurrent use of the same DbContext while SyncClient is running.
            _logger.LogInformation("Saving Cities using set-based bulk sync: {Count} rows", dtos.Count);
            // Uses the DbContext's connection string, so the separate connection targets the same
            // database. A context without one fails before anything is written.
            string connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");
            await using var connection = new SqlConnection(connectionString);
            await connection.OpenAsync();
            await using var transaction = (SqlTransaction)await connection.BeginTransactionAsync();

            // Tracks whether IDENTITY_INSERT is on for this session, so the catch block knows
            // whether it must switch it off.
            bool identityInsertEnabled = false;
            try
            {
                // #CitiesSync is a session-local temp table, so the create, bulk copy, update and
                // insert must all run on this one connection and transaction.
                await using (var createCommand = new SqlCommand(CreateCitiesTempTableSql, connection, transaction))
                {
                    createCommand.CommandTimeout = 300;
                    await createCommand.ExecuteNonQueryAsync();
                }

                // The copy joins the open transaction, so a rollback also discards the staged
                // rows. TableLock only locks the temp table, which no other session can see.
                using (var bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.TableLock, transaction))
                {
                    bulkCopy.DestinationTableName = "#CitiesSync";
                    bulkCopy.BatchSize = cityBatchSize;
                    bulkCopy.BulkCopyTimeout = 300;

                    // Columns map by name, so CityColumnNames, the temp table definition and the
                    // DataTable from CreateCityDataTable must all use identical names.
                    foreach (string columnName in CityColumnNames)
                    {
                        bulkCopy.ColumnMappings.Add(columnName, columnName);
                    }

                    await bulkCopy.WriteToServerAsync(CreateCityDataTable(dtos));
                }

                int updatedRows;
                await using (var updateCommand = new SqlCommand(UpdateCitiesSql, connection, transaction))
                {
                    updateCommand.CommandTimeout = 300;
                    updatedRows = await updateCommand.ExecuteNonQueryAsync();
                }

                // SQL Server allows IDENTITY_INSERT on only one table per session, so it is
                // enabled just for the insert and switched off before the commit.
                await using (var identityOnCommand = new SqlCommand("SET IDENTITY_INSERT dbo.Cities ON", connection, transaction))
                {
                    identityOnCommand.CommandTimeout = 300;
                    await identityOnCommand.ExecuteNonQueryAsync();
                    identityInsertEnabled = true;
                }

                int insertedRows;
                await using (var insertCommand = new SqlCommand(InsertCitiesSql, connection, transaction))
                {
                    insertCommand.CommandTimeout = 300;
                    insertedRows = await insertCommand.ExecuteNonQueryAsync();
                }

                await using (var identityOffCommand = new SqlCommand("SET IDENTITY_INSERT dbo.Cities OFF", connection, transaction))
                {
                    identityOffCommand.CommandTimeout = 300;
                    await identityOffCommand.ExecuteNonQueryAsync();
                    identityInsertEnabled = false;
                }

                await transaction.CommitAsync();
                _logger.LogInformation(
                    "Saved Cities using set-based bulk sync: {UpdatedCount} updated, {InsertedCount} inserted",
                    updatedRows,
                    insertedRows);
            }
            catch
            {
                // Switches IDENTITY_INSERT off only if it was left on, then rolls back and
                // rethrows the original exception.
                if (identityInsertEnabled)
                {
                    try
                    {
                        await using var identityOffCommand = new SqlCommand("SET IDENTITY_INSERT dbo.Cities OFF", connection, transaction);
                        identityOffCommand.CommandTimeout = 300;
                        await identityOffCommand.ExecuteNonQueryAsync();
                    }
                    catch
                    {
                        // The transaction is rolled back and the temporary table is session-local; preserve the original error.
                    }
                }

                await transaction.RollbackAsync();
                throw;
            }
        }
    }
}
