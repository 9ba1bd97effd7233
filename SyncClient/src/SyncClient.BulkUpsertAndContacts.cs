/*
 * Copies lists of DTOs into SQL Server tables through a temporary staging table, and pulls
 * contacts and delivery documents from the sync web API into the local database. For the staging
 * path, BulkUpsertSyncDtos works out the columns from Entity Framework metadata, creates a temp
 * table with a unique key index, and bulk-copies a DataTable into it. The DataTable is built by
 * CreateBulkSyncDataTable, GetBulkDataColumnType and ConvertBulkValue. ExecuteBulkUpdate then
 * writes back only rows whose values differ, and an insert step follows.
 * SyncContactsAndFidelityCards pages through the contacts endpoint with a (LastUpdateTime,
 * ContactId) cursor, and SyncInEntranceGoods pages delivery documents with skip/top before saving
 * them through the change tracker.
 */
using Dtos;
using AutoMapper;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Reflection;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using System.Diagnostics;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Returns (added, updated) counts for one batch, running every statement on the caller's
        /// connection and transaction, because the temp table exists only on that connection. An
        /// empty list returns (0, 0) before any SQL is issued.
        /// </summary>
        private async Task<BulkUpsertResult> BulkUpsertSyncDtos<TDto, TEntity>(
            SqlConnection connection,
            SqlTransaction transaction,
            string tempTableName,
            List<TDto> dtos,
            IReadOnlySet<string> excludedEntityProperties,
            IReadOnlyDictionary<string, string> insertSqlValues)
            where TEntity : class
        {
            if (dtos.Count == 0)
                return new BulkUpsertResult(0, 0);

            // Each of the following lookups throws if its metadata is missing, so a type that is
            // not mapped to a table fails before any SQL runs.
            var entityType = _context.Model.FindEntityType(typeof(TEntity))
                ?? throw new InvalidOperationException($"Entity metadata was not found for {typeof(TEntity).Name}.");
            var tableName = entityType.GetTableName()
                ?? throw new InvalidOperationException($"Table name was not found for {typeof(TEntity).Name}.");
            var mappedSchema = entityType.GetSchema();
            // The column names are resolved against this table identifier, so a property whose
            // column name differs from its property name is still addressed correctly.
            var storeObject = StoreObjectIdentifier.Table(tableName, mappedSchema);
            var sqlSchema = mappedSchema ?? "dbo";
            var primaryKey = entityType.FindPrimaryKey()
                ?? throw new InvalidOperationException($"Primary key was not found for {typeof(TEntity).Name}.");
            // The temp-table index, the join and the update all rely on a single key column, so
            // composite keys are rejected here.
            if (primaryKey.Properties.Count != 1)
                throw new InvalidOperationException($"Bulk contact sync requires a single-column key for {typeof(TEntity).Name}.");

            var primaryKeyPropertyName = primaryKey.Properties[0].Name;
            // The lookup is case-insensitive, so a DTO property "contactid" matches an entity
            // property "ContactId".
            var dtoProperties = typeof(TDto)
                .GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(x => x.CanRead)
                .ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);
            // A column is synced only when it is not excluded and the DTO has a readable property
            // of the same name. Entity properties with no DTO counterpart are left out of the temp
            // table, the update and the copy.
            var columns = entityType.GetProperties()
                .Where(x => !excludedEntityProperties.Contains(x.Name) && dtoProperties.ContainsKey(x.Name))
                .Select(x => new BulkSyncColumn(dtoProperties[x.Name], x, x.GetColumnName(storeObject)))
                .ToList();
            // SingleOrDefault also throws if two columns carry the key's name, but the key must in
            // any case be among the synced columns for the join to work.
            var keyColumn = columns.SingleOrDefault(x => x.EntityProperty.Name == primaryKeyPropertyName)
                ?? throw new InvalidOperationException($"DTO {typeof(TDto).Name} does not expose key {primaryKeyPropertyName}.");

            var targetTableName = $"{DelimitSyncIdentifier(sqlSchema)}.{DelimitSyncIdentifier(tableName)}";
            var delimitedTempTableName = DelimitSyncIdentifier(tempTableName);
            var sourceColumnList = string.Join(", ", columns.Select(x => DelimitSyncIdentifier(x.ColumnName)));
            // SELECT TOP (0) INTO copies the target's column types into an empty temp table. The
            // unique clustered index on the key makes the bulk copy fail if the DTO list holds the
            // same key twice.
            var createTempTableSql = $@"SELECT TOP (0) {sourceColumnList}
INTO {delimitedTempTableName}
FROM {targetTableName};

CREATE UNIQUE CLUSTERED INDEX {DelimitSyncIdentifier("IX_" + tableName + "Sync_Key")}
ON {delimitedTempTableName} ({DelimitSyncIdentifier(keyColumn.ColumnName)});";
            await using (var createCommand = new SqlCommand(createTempTableSql, connection, transaction))
            {
                createCommand.CommandTimeout = 300;
                await createCommand.ExecuteNonQueryAsync();
            }

            using (var bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.TableLock, transaction))
            {
                bulkCopy.DestinationTableName = tempTableName;
                // The batch size is the smaller of the row count and priceListDetailsBatchSize, so
                // a 10-row list is sent in one batch of 10.
                bulkCopy.BatchSize = Math.Min(dtos.Count, priceListDetailsBatchSize);
                bulkCopy.BulkCopyTimeout = 300;
                bulkCopy.EnableStreaming = true;

                // The mappings are by name and use the same column names as the temp table, so the
                // order of DataTable columns does not matter.
                foreach (var column in columns)
                    bulkCopy.ColumnMappings.Add(column.ColumnName, column.ColumnName);

                await bulkCopy.WriteToServerAsync(CreateBulkSyncDataTable(dtos, columns));
            }

            // The key is used for the join and is excluded from the SET list.
            var updateColumns = columns.Where(x => x.EntityProperty.Name != primaryKeyPropertyName).ToList();
            // The update runs before the insert call, so rows the insert adds are not counted as
            // updated.
            var updatedCount = await ExecuteBulkUpdate(connection, transaction, targetTableName, delimitedTempTableName, keyColumn, updateColumns);
            var addedCount = await ExecuteBulkInsert(connection, transaction, entityType, storeObject, targetTableName, delimitedTempTableName, keyColumn, columns, insertSqlValues);

            return new BulkUpsertResult(addedCount, updatedCount);
        }

        /// <summary>
        /// Builds one DataTable column per synced column and one row per DTO, reading each value
        /// through reflection. BeginLoadData/EndLoadData suspend notifications and constraint
        /// checks while rows are added.
        /// </summary>
        private static DataTable CreateBulkSyncDataTable<TDto>(List<TDto> dtos, List<BulkSyncColumn> columns)
        {
            var dataTable = new DataTable
            {
                MinimumCapacity = dtos.Count
            };

            foreach (var column in columns)
            {
                // The column type must match what ConvertBulkValue produces, otherwise assigning
                // the converted value to the row would fail.
                dataTable.Columns.Add(column.ColumnName, GetBulkDataColumnType(column.DtoProperty.PropertyType));
            }

            dataTable.BeginLoadData();
            foreach (var dto in dtos)
            {
                var row = dataTable.NewRow();
                foreach (var column in columns)
                {
                    var value = column.DtoProperty.GetValue(dto);
                    row[column.ColumnName] = ConvertBulkValue(value);
                }

                dataTable.Rows.Add(row);
            }
            dataTable.EndLoadData();

            return dataTable;
        }

        /// <summary>
        /// DataTable columns cannot be Nullable&lt;T&gt;, so the underlying type is used, and nulls
        /// are stored as DBNull by ConvertBulkValue.
        /// </summary>
        private static Type GetBulkDataColumnType(Type propertyType)
        {
            var underlyingType = Nullable.GetUnderlyingType(propertyType) ?? propertyType;

            // DateOnly and TimeOnly are carried as DateTime, matching the conversion in
            // ConvertBulkValue.
            if (underlyingType == typeof(DateOnly) || underlyingType == typeof(TimeOnly))
                return typeof(DateTime);

            if (underlyingType.IsEnum)
                return Enum.GetUnderlyingType(underlyingType);

            return underlyingType;
        }

        /// <summary>
        /// Converts a DTO value for a DataTable cell. DateOnly 2024-03-05 becomes 2024-03-05 00:00.
        /// TimeOnly 13:45 becomes 1900-01-01 13:45. An enum becomes its underlying integral value,
        /// for example an int-backed value 2 becomes int 2.
        /// </summary>
        private static object ConvertBulkValue(object? value)
        {
            return value switch
            {
                null => DBNull.Value,
                DateOnly date => date.ToDateTime(TimeOnly.MinValue),
                TimeOnly time => new DateTime(1900, 1, 1).Add(time.ToTimeSpan()),
                Enum enumValue => Convert.ChangeType(enumValue, Enum.GetUnderlyingType(enumValue.GetType())),
                _ => value
            };
        }

        /// <summary>
        /// Updates target rows that have a matching key in the temp table and returns how many
        /// actually changed. Rows whose values are all equal are not touched.
        /// </summary>
        private static async Task<int> ExecuteBulkUpdate(
            SqlConnection connection,
            SqlTransaction transaction,
            string targetTableName,
            string tempTableName,
            BulkSyncColumn keyColumn,
            List<BulkSyncColumn> updateColumns)
        {
            // With only a key column there is nothing to set, and the method returns 0 without a
            // round trip.
            if (updateColumns.Count == 0)
                return 0;

            var assignments = string.Join(",\n    ", updateColumns.Select(x => $"T.{DelimitSyncIdentifier(x.ColumnName)} = S.{DelimitSyncIdentifier(x.ColumnName)}"));
            var targetValues = string.Join(", ", updateColumns.Select(x => $"T.{DelimitSyncIdentifier(x.ColumnName)}"));
            var sourceValues = string.Join(", ", updateColumns.Select(x => $"S.{DelimitSyncIdentifier(x.ColumnName)}"));
            var keyName = DelimitSyncIdentifier(keyColumn.ColumnName);
            // The WHERE EXISTS (SELECT target EXCEPT SELECT source) test is true only when at
            // least one column differs. EXCEPT compares NULLs as equal, so NULL→NULL is no change
            // but NULL→5 is. The OUTPUT row per updated record feeds the final COUNT(*), which
            // ExecuteScalarAsync returns.
            var sql = $@"DECLARE @ChangedRows TABLE ([Changed] bit NOT NULL);

UPDATE T
SET
    {assignments}
OUTPUT CAST(1 AS bit) INTO @ChangedRows
FROM {targetTableName} T
INNER JOIN {tempTableName} S ON S.{keyName} = T.{keyName}
WHERE EXISTS (
    SELECT {targetValues}
    EXCEPT
    SELECT {sourceValues});

SELECT COUNT(*) FROM @ChangedRows;";

            await using var command = new SqlCommand(sql, connection, transaction)
            {
                CommandTimeout = 300
            };

            return Convert.ToInt32(await command.ExecuteScalarAsync());
        }

        /// <summary>
        /// Brackets an identifier and doubles any closing bracket, so a]b becomes [a]]b]. Every
        /// table, column and index name built in this file goes through it.
        /// </summary>
        private static string DelimitSyncIdentifier(string identifier)
        {
            return $"[{identifier.Replace("]", "]]", StringComparison.Ordinal)}]";
        }

        /// <summary>
        /// Downloads contacts page by page and hands each page to
        /// BulkUpsertContactsAndFidelityCards, adding up the counts it returns. All exceptions,
        /// including a missing storeId, are logged and written to the application log instead of
        /// being rethrown.
        /// </summary>
        public async Task SyncContactsAndFidelityCards(
            bool fullUpdate = false,
            DateTime? fromDate = null,
            int? companyId = null,
            int pageSize = priceListDetailsBatchSize)
        {
            try
            {
                if (!storeId.HasValue)
                    throw new InvalidOperationException("StoreId is not configured in database extended properties.");

                // A non-positive pageSize falls back to priceListDetailsBatchSize, and larger
                // values are capped at it. The default therefore yields exactly
                // priceListDetailsBatchSize.
                var effectivePageSize = pageSize <= 0 ? priceListDetailsBatchSize : Math.Min(pageSize, priceListDetailsBatchSize);
                var syncCashRegister = cashRegister ?? 0;
                var lastSyncTime = await GetContactsLastSyncTime(fullUpdate, fromDate);
                // Guid.Empty is the starting cursor ContactId for the first request.
                var lastContactId = Guid.Empty;
                var totalContactsAdded = 0;
                var totalContactsUpdated = 0;
                var totalFidelityCardsAdded = 0;
                var totalFidelityCardsUpdated = 0;

                _logger.LogInformation(
                    "Starting SyncContactsAndFidelityCards from {LastSyncTime}, fullUpdate={FullUpdate}, companyId={CompanyId}, pageSize={PageSize}",
                    lastSyncTime, fullUpdate, companyId, effectivePageSize);
                await WriteSyncInApplicationLogAsync("ContactsAndFidelityCards", "Started downloading ContactsAndFidelityCards.", true, "SyncIn");

                while (true)
                {
                    var url = BuildSyncInContactsUrl(storeId.Value, syncCashRegister, lastSyncTime, lastContactId, companyId, effectivePageSize);
                    var downloadTimer = Stopwatch.StartNew();
                    // A null response body is treated as an empty page, which ends the loop.
                    var downloadedDtos = await client.GetFromJsonAsync<List<ContactDto>>(url) ?? new List<ContactDto>();
                    downloadTimer.Stop();

                    if (downloadedDtos.Count == 0)
                    {
                        break;
                    }

                    var downloadedCount = downloadedDtos.Count;
                    // The cursor is taken from the last DTO of the page, so the server's ordering
                    // decides where the next page starts. If that DTO has no LastUpdateTime, the
                    // previous time is kept and only the ContactId moves on.
                    var nextLastSyncTime = downloadedDtos[^1].LastUpdateTime ?? lastSyncTime;
                    var nextLastContactId = downloadedDtos[^1].ContactId;

                    var saveTimer = Stopwatch.StartNew();
                    var pageResult = await BulkUpsertContactsAndFidelityCards(downloadedDtos);
                    saveTimer.Stop();

                    totalContactsAdded += pageResult.ContactsAdded;
                    totalContactsUpdated += pageResult.ContactsUpdated;
                    totalFidelityCardsAdded += pageResult.FidelityCardsAdded;
                    totalFidelityCardsUpdated += pageResult.FidelityCardsUpdated;

                    _logger.LogInformation(
                        "Saved contact sync page: {DownloadedCount} downloaded in {DownloadMilliseconds} ms, saved in {SaveMilliseconds} ms; {ContactsAdded} contacts added, {ContactsUpdated} contacts updated, {FidelityCardsAdded} fidelity cards added, {FidelityCardsUpdated} fidelity cards updated",
                        downloadedCount, downloadTimer.ElapsedMilliseconds, saveTimer.ElapsedMilliseconds,
                        pageResult.ContactsAdded, pageResult.ContactsUpdated, pageResult.FidelityCardsAdded, pageResult.FidelityCardsUpdated);

                    // The cursor advances only after the page was saved, so an exception leaves it
                    // at the last saved page.
                    lastSyncTime = nextLastSyncTime;
                    lastContactId = nextLastContactId;

                    // A short page means the server has nothing further, which saves one request
                    // that would return an empty list.
                    if (downloadedCount < effectivePageSize)
                    {
                        break;
                    }
                }

                _logger.LogInformation(
                    "Ended SyncContactsAndFidelityCards: {ContactsAdded} contacts added, {ContactsUpdated} contacts updated, {FidelityCardsAdded} fidelity cards added, {FidelityCardsUpdated} fidelity cards updated",
                    totalContactsAdded, totalContactsUpdated, totalFidelityCardsAdded, totalFidelityCardsUpdated);
                await WriteApplicationLogAsync("SyncIn", "ContactsAndFidelityCards", $"SyncIn for ContactsAndFidelityCards completed successfully. Contacts added: {totalContactsAdded}.", true);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to sync contacts and fidelity cards");
                // Writing the error log can itself fail. That failure is caught and only logged,
                // so the method never throws.
                try
                {
                    await WriteApplicationLogAsync("SyncIn", "ContactsAndFidelityCards", "Error during SyncIn for ContactsAndFidelityCards: " + GetExceptionMessage(ex), false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for ContactsAndFidelityCards");
                }
            }
        }

        /// <summary>
        /// fromDate, when given, always wins. Otherwise a full update starts from
        /// TableUpdateSyncDefinitions.DefaultLastUpdateTime, and an incremental one starts from the
        /// newest local contact LastUpdateTime, or 2000-01-01 when no contact has one.
        /// </summary>
        private async Task<DateTime> GetContactsLastSyncTime(bool fullUpdate, DateTime? fromDate)
        {
            var lastWebUpdate = fullUpdate
                ? TableUpdateSyncDefinitions.DefaultLastUpdateTime
                : await _context.Contacts.MaxAsync(x => x.LastUpdateTime) ?? new DateTime(2000, 1, 1);

            return fromDate ?? lastWebUpdate;
        }

        /// <summary>
        /// Builds the relative SyncIn query. The time uses the round-trip "O" format and is escaped
        /// because it contains ':' and may contain '+'. companyId is appended only when it has a
        /// value.
        /// </summary>
        private string BuildSyncInContactsUrl(int syncStoreId, int syncCashRegister, DateTime lastSyncTime, Guid lastContactId, int? companyId, int pageSize)
        {
            var builder = new System.Text.StringBuilder("Contacts/SyncIn?");
            builder.Append($"storeId={syncStoreId}");
            builder.Append($"&cashRegister={syncCashRegister}");
            builder.Append($"&lastSyncTime={Uri.EscapeDataString(lastSyncTime.ToString("O"))}");
            builder.Append($"&lastContactId={lastContactId}");
            builder.Append($"&pageSize={pageSize}");
            if (companyId.HasValue)
                builder.Append($"&companyId={companyId.Value}");

            return builder.ToString();
        }

        private async Task SyncInEntranceGoods()
        {
            try
            {
                // The timestamp row is keyed by partner "IPOS" and entity "EntranceGoods". With no
                // row, the query starts 300 days before now.
                var timeStamp = await _context.IntegrationTimestamps.FirstOrDefaultAsync(x => x.Partner == "IPOS" && x.EntityName == "EntranceGoods");
                var lastUpdateTime = timeStamp == null ? DateTime.UtcNow.AddDays(-300) : timeStamp.Timestamp;
                var url = $"DeliveryDocuments?lastUpdateTime={Uri.EscapeDataString(lastUpdateTime.ToString("o"))}";
                var deliveryDocumentDtos = new List<DeliveryDocumentDto>();
                var skipCount = 0;
                // The skip parameter is advanced later by text replacement of "skip=N", so it must
                // keep exactly this form in the URL.
                url += $"&top={top}&skip={skipCount}&storeId={storeId}";
                if (cashRegister.HasValue)
                {
                    url += $"&cashRegister={cashRegister}";
                }
                while (true)
                {
                    var downloadedDtos = new List<DeliveryDocumentDto>();
                    try
                    {
                        downloadedDtos = await client.GetFromJsonAsync<List<DeliveryDocumentDto>>(url);
                        deliveryDocumentDtos.AddRange(downloadedDtos);
                        // A page shorter than top is the last one. With top 100, pages of 100, 100
                        // and 40 stop after the third.
                        if (downloadedDtos.Count < top)
                            break;
                    }
                    catch (Exception ex)
                    {
                        // A 404 response ends paging as if no more documents exist, keeping what
                        // was already downloaded. Other errors are logged and rethrown to the
                        // outer catch.
                        if (ex is HttpRequestException && ex.Message.Contains("404 (Not Found)")) break;
                        _logger.LogError($"Failed to get DTOs for object {typeof(DeliveryDocument)}", ex);
                        throw;
                    }

                    // Example: with top 100, skip=0 becomes skip=100, then skip=200, and skipCount
                    // follows.
                    url = url.Replace($"skip={skipCount}", $"skip={skipCount + top}");
                    skipCount += top;
                }
                var deliveryDocumentDetailDtos = new List<DeliveryDocumentDetailDto>();
                var deliveryDocumentSnDtos = new List<DeliveryDocumentSnDto>();
                var entranceGoodDtos = new List<EntranceGoodDto>();
                var movementDtos = new List<MovementDto>();

                foreach (var deliveryDocumentDto in deliveryDocumentDtos)
                {
                    // A document with a delete time is voided by the DeliveryDocumentsVoidDocument
                    // stored procedure right away, outside the SaveChangesAsync below, and is not
                    // mapped.
                    if (deliveryDocumentDto.DeleteTime.HasValue)
                    {
                        _context.Database.ExecuteSql($"exec DeliveryDocumentsVoidDocument @DeliveryDocumentId = {deliveryDocumentDto.DeliveryDocumentId}");
                        continue;
                    }
                    // A local row with the same id and LastUpdateTime means nothing changed, so
                    // the document is skipped.
                    var entity = _context.DeliveryDocuments.FirstOrDefault(x => x.DeliveryDocumentId == deliveryDocumentDto.DeliveryDocumentId && x.LastUpdateTime == deliveryDocumentDto.LastUpdateTime);
                    if (entity != null)
                    {
                        continue;
                    }
                    entity = await _context.DeliveryDocuments.FindAsync(deliveryDocumentDto.DeliveryDocumentId);
                    bool isNew = false;
                    // An unknown id creates a new entity. An existing one is updated in place by
                    // mapping onto the tracked instance.
                    if (entity == null)
                    {
                        entity = new DeliveryDocument();
                        isNew = true;
                    }
                    _mapper.Map(deliveryDocumentDto, entity);
                    if (isNew) _context.DeliveryDocuments.Add(entity);

                }
                // The counts are read before SaveChangesAsync, because saving resets the entry
                // states to Unchanged.
                var addedCount = _context.ChangeTracker
                                         .Entries<DeliveryDocument>()
                                         .Count(e => e.State == EntityState.Added);

                var updatedCount = _context.ChangeTracker
                                           .Entries<DeliveryDocument>()
                                           .Count(e => e.State == EntityState.Modified);

                // Save changes
                await _context.SaveChangesAsync();
                _logger.LogInformation("Saved changes for DeliveryDocuments: {AddedCount} added, {UpdatedCount} updated", addedCount, updatedCount);
                await WriteSyncInApplicationLogAsync("DeliveryDocuments", $"SyncIn for DeliveryDocuments completed successfully. Received DTOs: {deliveryDocumentDtos.Count}.", true, "SyncIn");

            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
                await WriteSyncInApplicationLogAsync("DeliveryDocuments", "Error during SyncIn for DeliveryDocuments: " + GetExceptionMessage(ex), false, "SyncIn");
            }
        }
        /// <summary>
        /// Throws when storeId is not set. This check is outside any try block, so the exception
        /// reaches the caller instead of the application log.
        /// </summary>
        private async Task SyncInEntranceGoodsMultimarca()
        {
            if (!storeId.HasValue)
                throw new InvalidOperationException("StoreId is not configured in database extended properties.");

            await SyncInEntranceGoodsMultimarca(storeId.Value);
        }
    }
}
