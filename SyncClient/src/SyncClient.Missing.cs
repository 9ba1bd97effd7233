/*
 * Pulls promotions and product images from the HQ service into the local database, removes local
 * image and layout rows whose ids the HQ no longer lists, and provides helpers used by the wider
 * sync. Those helpers are a set-based SQL insert of missing rows, chunked lookups between internal
 * keys and external codes, a check that holds back contacts with unsent local edits, a
 * fidelity-card save under a temporary command timeout, and a brand-company fill for product DTOs.
 * The inbound methods share _context, client and _logger, and they log their own exceptions
 * instead of rethrowing them. Promotion syncs upsert promotions before calling
 * SyncInPromotionStores.
 */
using Dtos;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Promotions are upserted keyed by PromotionId, and SyncInPromotionStores runs only after
        /// that upsert returns, so an exception in the upsert skips the store step.
        /// </summary>
        public async Task SyncInPromotionsPOS()
        {
            try
            {
                _logger.LogInformation("Getting Promotions");
                var dtos = await GetAggregatedPromotionDtosAsync();
                CheckDtos(dtos, "Promotions");

                await UpsertDtos<PromotionDto, Promotion>("Promotions", dto => new object[] { dto.PromotionId }, true, dtos);
                await SyncInPromotionStores();
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller sees this step complete
                // and moves on.
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        /// <summary>
        /// This follows the same flow as SyncInPromotionsPOS, except that the DTOs first go through
        /// ReplaceDtoExternalKeysWithInternalKeys before they are upserted by PromotionId.
        /// </summary>
        public async Task SyncInPromotionsPOSMultimarca()
        {
            try
            {
                _logger.LogInformation("Getting Promotions");
                var dtos = await GetAggregatedPromotionDtosAsync();
                CheckDtos(dtos, "Promotions");

                await ReplaceDtoExternalKeysWithInternalKeys<PromotionDto, Promotion>(dtos, false, true);
                await UpsertDtos<PromotionDto, Promotion>("Promotions", dto => new object[] { dto.PromotionId }, true, dtos);
                await SyncInPromotionStores();
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        public async Task SyncInProductImagesPOSMultimarca()
        {
            try
            {
                // The newest local ModifyTime serves as the incremental watermark. With no image
                // rows, the nullable MaxAsync yields null and the default last-update time is used
                // instead.
                var lastUpdateTime = await _context.ProductImages.MaxAsync(x => x.ModifyTime) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                // The round-trip "o" format keeps the full timestamp, and EscapeDataString encodes
                // characters such as ':' and '+' so the value arrives as one query parameter.
                var url = "ProductImages?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));
                var dtos = await GetBigDtos<ProductImageDto, ProductImage>(url, true);
                CheckDtos(dtos, "ProductImages");

                // Images are upserted by ProductImageId before the icon update runs over the
                // ProductIds of the same DTOs.
                await UpsertDtos<ProductImageDto, ProductImage>("ProductImages", dto => new object[] { dto.ProductImageId }, true, dtos);

                //Update Products Depending on the images
                await UpdateProductImageIconFromImagesAsync(dtos.Select(x => x.ProductId));

                //Delete Product images that are not in HQ
                await DeleteProductImagesNotFoundInHQ();
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        //Delete ProductImages that are not found in the HQ
        private async Task DeleteProductImagesNotFoundInHQ()
        {
            try
            {
                // The HQ returns its complete list of image ids, and a null or empty list returns
                // before any delete, so an empty answer cannot clear the local table.
                var productImageIds = await client.GetFromJsonAsync<List<int>>("ProductImages/Ids");
                if (productImageIds == null || productImageIds.Count == 0) return;

                // ExecuteDeleteAsync runs one set-based DELETE in the database without loading or
                // tracking the rows, and it returns the affected row count that is logged next.
                var deleted = await _context.ProductImages
                    .Where(x => !productImageIds.Contains(x.ProductImageId))
                    .ExecuteDeleteAsync();
                _logger.LogInformation("Deleted {Count} ProductImages not found in HQ", deleted);
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        //Delete Layouts that are not found in the HQ
        private async Task DeleteLayoutsNotFoundInHQ()
        {
            try
            {
                // Rows are kept only if their LayoutId is in the HQ list. A null or empty list
                // returns early, as it does for images.
                var layoutIds = await client.GetFromJsonAsync<List<int>>("Layouts/Ids");
                if (layoutIds == null || layoutIds.Count == 0) return;

                // StoreLayouts rows for removed layouts are deleted before the Layouts rows
                // themselves, so rows pointing at a layout go first. Only the Layouts count is
                // logged.
                await _context.StoreLayouts.Where(x => !layoutIds.Contains(x.LayoutId)).ExecuteDeleteAsync();
                var deleted = await _context.Layouts.Where(x => !layoutIds.Contains(x.LayoutId)).ExecuteDeleteAsync();
                _logger.LogInformation("Deleted {Count} Layouts not found in HQ", deleted);
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        /// <summary>
        /// Copies temp-table rows into the target table when no target row has the same key value,
        /// using one INSERT … SELECT … WHERE NOT EXISTS inside the caller's transaction, and
        /// returns the inserted row count. The table names go into the SQL text exactly as given.
        /// Example: sync columns Code and Name plus the entry {ModifyTime: "GETUTCDATE()"} produce
        /// the target list Code, Name, ModifyTime (each delimited) and the select list S.Code,
        /// S.Name, GETUTCDATE().
        /// </summary>
        private static async Task<int> ExecuteBulkInsert(
            SqlConnection connection,
            SqlTransaction transaction,
            IEntityType entityType,
            StoreObjectIdentifier storeObject,
            string targetTableName,
            string tempTableName,
            BulkSyncColumn keyColumn,
            List<BulkSyncColumn> columns,
            IReadOnlyDictionary<string, string> insertSqlValues)
        {
            var targetColumns = columns.Select(x => DelimitSyncIdentifier(x.ColumnName)).ToList();
            var sourceValues = columns.Select(x => $"S.{DelimitSyncIdentifier(x.ColumnName)}").ToList();
            // Each entry adds one target column and one select value at the same position, so the
            // nth column receives the nth value. Each value is a raw SQL expression, not a
            // parameter.
            foreach (var insertSqlValue in insertSqlValues)
            {
                // The key is resolved as an entity property to its mapped column for this table. A
                // key that is not a property is used directly as the column name.
                var columnName = entityType.FindProperty(insertSqlValue.Key)?.GetColumnName(storeObject) ?? insertSqlValue.Key;
                targetColumns.Add(DelimitSyncIdentifier(columnName));
                sourceValues.Add(insertSqlValue.Value);
            }

            var keyName = DelimitSyncIdentifier(keyColumn.ColumnName);
            var sql = $@"INSERT INTO {targetTableName} ({string.Join(", ", targetColumns)})
SELECT {string.Join(", ", sourceValues)}
FROM {tempTableName} S
WHERE NOT EXISTS (
    SELECT 1
    FROM {targetTableName} T
    WHERE T.{keyName} = S.{keyName});";

            // The 300-second timeout applies to this command only.
            await using var command = new SqlCommand(sql, connection, transaction)
            {
                CommandTimeout = 300
            };

            return await command.ExecuteNonQueryAsync();
        }

        // Called through reflection by FindInternalKeysByExternalCodes (SyncClient.ExternalKeys.cs).
        private async Task<Dictionary<string, object?>> FindInternalKeysByExternalCodesGeneric<TEntity>(string primaryKeyPropertyName, List<string> externalCodes)
            where TEntity : class
        {
            // The ! assumes TEntity has public properties with these names. If one is missing, the
            // GetValue calls below throw.
            var keyProperty = typeof(TEntity).GetProperty(primaryKeyPropertyName)!;
            var externalCodeProperty = typeof(TEntity).GetProperty(nameof(EntityBase.ExternalCode))!;
            // Ordinal comparison keeps codes that differ only in case as separate keys.
            var result = new Dictionary<string, object?>(StringComparer.Ordinal);

            // Codes are queried 1000 at a time to keep each Contains list bounded. For example,
            // 2500 codes take three queries of 1000, 1000 and 500.
            foreach (var chunk in externalCodes.Chunk(1000))
            {
                var entities = await _context.Set<TEntity>().AsNoTracking()
                    .Where(e => chunk.Contains(EF.Property<string>(e, nameof(EntityBase.ExternalCode))))
                    .ToListAsync();
                // TryAdd keeps the first entity read for a code, so a duplicate code does not
                // throw. Codes with no matching row are simply absent from the result.
                foreach (var entity in entities)
                    result.TryAdd((string)externalCodeProperty.GetValue(entity)!, keyProperty.GetValue(entity));
            }

            return result;
        }

        // Called through reflection by FindExternalCodesByInternalKeys (SyncClient.ExternalKeys.cs).
        private async Task<Dictionary<object, string>> FindExternalCodesByInternalKeysGeneric<TEntity, TKey>(string primaryKeyPropertyName, List<object> internalKeys)
            where TEntity : class
        {
            // The ! assumes TEntity exposes both properties by these names.
            var keyProperty = typeof(TEntity).GetProperty(primaryKeyPropertyName)!;
            var externalCodeProperty = typeof(TEntity).GetProperty(nameof(EntityBase.ExternalCode))!;
            // Keys are boxed values read from the entity, so a lookup must use the same runtime
            // type: a boxed long 5 does not equal a boxed int 5.
            var result = new Dictionary<object, string>();

            // Each incoming key is converted to TKey so it can be compared with EF.Property<TKey>;
            // for example, a boxed long 42 becomes int 42 when TKey is int. A value that cannot
            // convert throws when its chunk is built.
            foreach (var chunk in internalKeys.Select(x => (TKey)Convert.ChangeType(x, typeof(TKey))).Chunk(1000))
            {
                var entities = await _context.Set<TEntity>().AsNoTracking()
                    .Where(e => chunk.Contains(EF.Property<TKey>(e, primaryKeyPropertyName)))
                    .ToListAsync();
                foreach (var entity in entities)
                {
                    // Entities whose ExternalCode is null, empty or whitespace are left out, so
                    // the caller finds no code for those keys.
                    if (externalCodeProperty.GetValue(entity) is string externalCode && !string.IsNullOrWhiteSpace(externalCode))
                        result.TryAdd(keyProperty.GetValue(entity)!, externalCode);
                }
            }

            return result;
        }

        // A contact changed in this store and not yet sent to HQ keeps its local version until SyncOutContacts sends it.
        private async Task<bool> ApplySingleSyncFilter(string tableName, ContactDto dto)
        {
            // Returns true when the local contact with this id has no TransferTime and was created
            // by this store (storeId), and logs the skip. A contact from another store, or one
            // already transferred, yields false. tableName is used only in the log text.
            var isPendingLocally = await _context.Contacts
                .AnyAsync(x => x.ContactId == dto.ContactId && x.TransferTime == null && x.CreateStoreId == storeId);
            if (isPendingLocally)
                _logger.LogInformation("Skipping {TableName} {Id}: local changes not yet synced out", tableName, dto.ContactId);
            return isPendingLocally;
        }

        /// <summary>
        /// Saves the DTO's fidelity card locally and returns true only when a new row was added.
        /// With no FidelityCard on the DTO it returns false before any database call. The command
        /// timeout is raised for this save and restored in the finally block, so later commands on
        /// the shared context get their earlier timeout back even if the save throws.
        /// </summary>
        private async Task<bool> SyncSingleContactFidelityCard(ContactDto dto, int commandTimeoutSeconds, FidelityCard? existingFidelityCard, string? applicationLogType)
        {
            if (dto.FidelityCard == null)
                return false;

            var previousTimeout = _context.Database.GetCommandTimeout();
            _context.Database.SetCommandTimeout(commandTimeoutSeconds);
            try
            {
            // When the caller passes no loaded card, the card is looked up by the ContactId inside
            // the card DTO.
            var entity = existingFidelityCard ?? await _context.FidelityCards.FirstOrDefaultAsync(x => x.ContactId == dto.FidelityCard.ContactId);
            var isNew = entity == null;
            entity ??= new FidelityCard();

            // AutoMapper copies the DTO onto the found or new instance. A new one is added so
            // SaveChangesAsync inserts it, while a found, tracked one is saved as an update.
            _mapper.Map(dto.FidelityCard, entity);
            if (isNew)
                _context.FidelityCards.Add(entity);

            await _context.SaveChangesAsync();
            // A null log type skips the application log entry.
            if (applicationLogType != null)
                await WriteSyncInApplicationLogAsync(applicationLogType, $"FidelityCard of contact {dto.ContactId} synced in.");
            return isNew;
            }
            finally
            {
                _context.Database.SetCommandTimeout(previousTimeout);
            }
        }

        // HQ products of a multibrand store carry their brand company in Attribute5.
        private static void PopulateCreateCompanyIdForHQMultiBrandProductAttribute5(List<ProductDto> productDtos)
        {
            // Only DTOs with no CreateCompanyId and a set Attribute5Id are changed, in place. For
            // example, CreateCompanyId null with Attribute5Id 7 becomes CreateCompanyId 7, while
            // an existing CreateCompanyId is kept.
            foreach (var productDto in productDtos.Where(x => x.CreateCompanyId == null && x.Attribute5Id != null))
            {
                productDto.CreateCompanyId = productDto.Attribute5Id;
            }
        }
    }

    // Stands for the entities' common ExternalCode column that the key replacement looks for.
    internal abstract class EntityBase
    {
        /// <summary>
        /// The key lookups use only this property's name, through nameof, for EF.Property and
        /// reflection on TEntity.
        /// </summary>
        public string? ExternalCode { get; set; }
    }

    public enum ProductContainerTypeEnum
    {
        AR
    }
}
