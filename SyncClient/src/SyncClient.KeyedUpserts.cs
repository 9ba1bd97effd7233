/*
 * Writes downloaded DTO lists into the local EF Core context, as inserts or updates. The keyed
 * upserts look up each DTO's row by primary key, by a composite key, or by a chosen field, and map
 * the DTO onto the row with AutoMapper. On existing rows they put back the key values the row had
 * before mapping, and they replace empty byte arrays with null. Added and modified counts are read
 * from the shared change tracker before the single save, which can run with SQL Server
 * IDENTITY_INSERT on a held connection. The per-table sync methods fetch per store, drop
 * duplicates, upsert, then mark the table updated.
 */
using AutoMapper;
using Entities;
using Entities.Entities;
using Dtos;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using NLog.Extensions.Logging;
using NLog.LayoutRenderers;
using System.Collections.Generic;
using System.Diagnostics.Metrics;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Text;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Finds an entity by its primary key using EF model metadata.
        /// Supports single-column primary keys only.
        /// </summary>
        private async Task<TEntity?> FindEntityByPrimaryKey<TEntity>(string keyValue)
            where TEntity : class
        {
            var entityType = _context.Model.FindEntityType(typeof(TEntity));

            var primaryKey = entityType.FindPrimaryKey();

            // A single string can only hold one key column, so an entity with a composite key
            // throws here before any conversion or query.
            if (primaryKey.Properties.Count != 1)
                throw new InvalidOperationException($"Composite primary key is not supported for {typeof(TEntity).Name}.");

            var keyProperty = primaryKey.Properties[0];

            // Convert string JSON key value to the CLR key type.
            var propertyType = keyProperty.ClrType;
            // The underlying type of a Nullable key is used, so an int? key gets an int. For
            // example, "42" for an int key becomes 42. A non-numeric string for a numeric key
            // throws from Convert.ChangeType.
            var convertedKey = Convert.ChangeType(
                keyValue,
                Nullable.GetUnderlyingType(propertyType) ?? propertyType
            );

            // FindAsync looks in the change tracker first, so it also returns an entity added
            // earlier in the same loop and not yet saved. Only if none is tracked does it query
            // the database. It returns null when there is no row.
            return await _context.Set<TEntity>().FindAsync(convertedKey);
        }

        /// <summary>
        /// Forces the primary key to an implicit CLR default value.
        /// 
        /// Examples:
        /// int key      -> 0
        /// short key    -> 0
        /// byte key     -> 0
        /// guid key     -> Guid.Empty
        /// nullable key -> null
        /// </summary>
        private void ResetPrimaryKey<TEntity>(TEntity entity)
            where TEntity : class
        {
            var entityType = _context.Model.FindEntityType(typeof(TEntity));

            if (entityType == null)
                throw new InvalidOperationException(
                    $"Entity type {typeof(TEntity).Name} not found in EF model."
                );

            var primaryKey = entityType.FindPrimaryKey();

            if (primaryKey == null)
                throw new InvalidOperationException(
                    $"Primary key not found for {typeof(TEntity).Name}."
                );

            // Every key column is cleared, so composite keys are cleared as well. EF Core treats a
            // default key value as unset, so a store-generated key gets its value on insert.
            foreach (var keyProperty in primaryKey.Properties)
            {
                // Keys with no CLR property on TEntity, such as shadow properties, cannot be set
                // by reflection and are skipped.
                var propInfo = typeof(TEntity).GetProperty(keyProperty.Name);

                if (propInfo == null)
                    continue;

                // For Nullable<T>, IsValueType is true, but Activator.CreateInstance returns null,
                // which gives the null case in the summary.
                object? defaultValue =
                    propInfo.PropertyType.IsValueType
                        ? Activator.CreateInstance(propInfo.PropertyType)
                        : null;

                propInfo.SetValue(entity, defaultValue);
            }
        }

        /// <summary>
        /// Unlike the other helpers, this reads the property from the runtime type of the entity.
        /// It returns null when that type has no CLR property of that name.
        /// </summary>
        private object? GetPrimaryKeyValue<TEntity>(TEntity entity)
            where TEntity : class
        {
            var entityType = _context.Model.FindEntityType(typeof(TEntity));
            if (entityType == null)
                throw new InvalidOperationException($"Entity type {typeof(TEntity).Name} not found in EF model.");

            var key = entityType.FindPrimaryKey();
            if (key == null)
                throw new InvalidOperationException($"Primary key not found for {typeof(TEntity).Name}.");
            
            if (key.Properties.Count != 1)
                throw new InvalidOperationException($"Composite primary key is not supported for {typeof(TEntity).Name}.");

            var prop = key.Properties[0];
            var propInfo = entity.GetType().GetProperty(prop.Name);

            return propInfo?.GetValue(entity);
        }

        /// <summary>
        /// keyColumn appears only in the warning text. The lookup always goes through the entity's
        /// single primary key, using the string form of the selector's result. New entities keep
        /// whatever key the mapping wrote, and no IDENTITY_INSERT is used.
        /// </summary>
        public async Task UpsertDtosByKeyColumn<TDto, TEntity>(string tableName, string keyColumn, Func<TDto, object> keyValueSelector, List<TDto> dtos) where TEntity : class
        {
            if (dtos == null || dtos.Count == 0)
            {
                _logger.LogInformation($"{tableName}: no DTOs received.");

                return;
            }

            var dbSet = _context.Set<TEntity>();

            int skippedCount = 0;

            foreach (TDto dto in dtos)
            {
                // A null selector result and a blank string both count as a missing key. A numeric
                // 0 becomes "0" and is not skipped.
                string? keyRaw = keyValueSelector(dto)?.ToString();

                if (string.IsNullOrWhiteSpace(keyRaw))
                {
                    skippedCount++;
                    _logger.LogWarning($"Skipping {tableName} because {keyColumn} does not exist in api response.");
                    continue;
                }

                // Since this uses FindAsync, a key repeated later in the same list finds the
                // entity tracked by the earlier DTO. That entity is mapped again, not added a
                // second time.
                TEntity? entity = await FindEntityByPrimaryKey<TEntity>(keyRaw);

                bool isNew = entity == null;

                Dictionary<string, object?>? primaryKeyValuesBeforeMap = null;

                // The key snapshot is taken before mapping, because the mapping may write DTO
                // values over the key properties.
                if (!isNew)
                    primaryKeyValuesBeforeMap = GetPrimaryKeyValues(entity!);

                if (entity == null)
                    entity = Activator.CreateInstance<TEntity>();

                // Mapping into the tracked instance lets the change tracker see the changed
                // properties and mark the entity Modified.
                _mapper.Map(dto, entity);

                if (isNew)
                {
                    dbSet.Add(entity);
                }
                else
                {
                    // Writing back the key values keeps a tracked entity's key unchanged; EF Core
                    // does not allow a tracked entity's key to change.
                    RestorePrimaryKeyValues(entity!, primaryKeyValuesBeforeMap);
                }

                // This runs for new and existing entities alike, after mapping, so it also covers
                // empty arrays that came from the DTO.
                NormalizeEmptyByteArrays(entity);

                primaryKeyValuesBeforeMap = null;
            }

            // The counts must be read before SaveChangesAsync, which returns saved entries to
            // Unchanged. They include every tracked TEntity entry in the context, not just those
            // from this call.
            int addedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Added);
            int updatedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Modified);

            // One save covers all DTOs. If it throws, the exception leaves the method and neither
            // the info log nor the sync-in log is written.
            await _context.SaveChangesAsync();

            _logger.LogInformation($"Saved changes for {tableName}: {addedCount} added, {updatedCount} updated, {skippedCount} skipped");

            await WriteSyncInApplicationLogAsync(tableName, $"SyncIn for {tableName} completed successfully. Received DTOs: {dtos.Count}. Skipped: {skippedCount}.");

        }

        /// <summary>
        /// keySelector values line up by index with entityKeyPropertyNames. For Licenses, { 3, 2 }
        /// matches StoreId == 3 AND CashRegister == 2. The matching uses a database query, not
        /// FindAsync.
        /// </summary>
        public async Task UpsertDtosByCompositeKey<TDto, TEntity>(
            string tableName,
            Func<TDto, object[]> keySelector,
            string[] entityKeyPropertyNames,
            bool useIdentityInsert,
            List<TDto> dtos) where TEntity : class
        {
            if (dtos == null || dtos.Count == 0)
            {
                _logger.LogInformation("{TableName}: no DTOs received.", tableName);
                return;
            }

            if (entityKeyPropertyNames == null || entityKeyPropertyNames.Length == 0)
                throw new InvalidOperationException($"No composite key columns were configured for {tableName}.");

            var dbSet = _context.Set<TEntity>();
            int skippedCount = 0;

            foreach (TDto dto in dtos)
            {
                object?[]? keyValues = keySelector(dto);

                // For example, with two key names, { 3 } or { 3, null } skips the DTO and counts
                // it in skippedCount.
                if (keyValues == null || keyValues.Length != entityKeyPropertyNames.Length || keyValues.Any(value => value == null))
                {
                    skippedCount++;
                    _logger.LogWarning("Skipping {TableName} because composite key values are missing or incomplete.", tableName);
                    continue;
                }

                // The query reads the database and does not return entities that were added in
                // this loop and not yet saved. Repeated keys in one list would therefore be added
                // twice, which is why the license sync removes duplicates first.
                TEntity? entity = await FindEntityByCompositeKey<TEntity>(entityKeyPropertyNames, keyValues);

                bool isNew = entity == null;

                Dictionary<string, object?>? primaryKeyValuesBeforeMap = null;

                if (!isNew)
                    primaryKeyValuesBeforeMap = GetPrimaryKeyValues(entity!);

                if (entity == null)
                    entity = Activator.CreateInstance<TEntity>();

                _mapper.Map(dto, entity);

                // Make sure the app-level unique key is set on both new and existing DB rows.
                SetEntityPropertyValues(entity!, entityKeyPropertyNames, keyValues!);

                // With useIdentityInsert set, a new row keeps the key value mapped from the DTO,
                // and that value is inserted under IDENTITY_INSERT.
                if (isNew)
                {
                    // Only reset the remote primary key when the remote table identity/default generates it.
                    if (!useIdentityInsert)
                        ResetPrimaryKey(entity);

                    dbSet.Add(entity);
                }
                else
                {
                    // Important:
                    // Never allow an update request to replace the remote entity's own primary key value.
                    // We update mutable business fields only.
                    RestorePrimaryKeyValues(entity!, primaryKeyValuesBeforeMap);
                }

                // Empty arrays are set to null after the key handling, so both paths store NULL
                // for an empty array.
                NormalizeEmptyByteArrays(entity);

                primaryKeyValuesBeforeMap = null;
            }

            int addedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Added);
            int updatedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Modified);

            // IDENTITY_INSERT is a SQL Server setting per session, so the SET statement and the
            // save must share one connection.
            if (!useIdentityInsert)
            {
                await _context.SaveChangesAsync();
            }
            else
            {
                // Opening the connection here keeps it open across the SET statement and
                // SaveChangesAsync. Otherwise EF Core could open and close a connection for each
                // command and lose the setting.
                await _context.Database.OpenConnectionAsync();

                try
                {
                    await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.{QuoteTableName(tableName)} ON");
                    await _context.SaveChangesAsync();
                }
                finally
                {
                    // The finally block turns the setting off even when the save throws. SQL
                    // Server allows only one table per session to have IDENTITY_INSERT on.
                    await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.{QuoteTableName(tableName)} OFF");
                    await _context.Database.CloseConnectionAsync();

                    // Only the IDENTITY_INSERT path detaches every tracked entity, of all types,
                    // after the save.
                    _context.ChangeTracker.Clear();
                }
            }
            _logger.LogInformation("Saved changes for {TableName}: {AddedCount} added, {UpdatedCount} updated, {SkippedCount} skipped", tableName, addedCount, updatedCount, skippedCount);

            await WriteSyncInApplicationLogAsync(tableName, $"SyncIn for {tableName} completed successfully. Received DTOs: {dtos.Count}. Skipped: {skippedCount}.");
        }

        /// <summary>
        /// Closing brackets are doubled inside square brackets. For example, "Orders" gives
        /// "[Orders]", "a]b" gives "[a]]b]", and null gives "[]".
        /// </summary>
        private static string QuoteTableName(string tableName)
        {
            return "[" + (tableName ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Builds the predicate entity =&gt; EF.Property&lt;T&gt;(entity, name1) == v1 &amp;&amp;
        /// ... for each key name, then returns the first matching row or null.
        /// </summary>
        private async Task<TEntity?> FindEntityByCompositeKey<TEntity>(string[] entityKeyPropertyNames, object?[] keyValues) where TEntity : class
        {
            var entityType = _context.Model.FindEntityType(typeof(TEntity))
                ?? throw new InvalidOperationException($"Entity type {typeof(TEntity).Name} not found.");

            var parameter = Expression.Parameter(typeof(TEntity), "entity");
            Expression? predicateBody = null;

            for (var i = 0; i < entityKeyPropertyNames.Length; i++)
            {
                string entityKeyPropertyName = entityKeyPropertyNames[i];

                var keyProperty = entityType.FindProperty(entityKeyPropertyName)
                    ?? throw new InvalidOperationException($"Property '{entityKeyPropertyName}' not found on entity '{typeof(TEntity).Name}'.");

                // Each raw key value is converted to the property's CLR type first, so a long 5
                // can be compared with an int column.
                object? convertedValue = ConvertKeyValue(keyValues[i], keyProperty.ClrType, entityKeyPropertyName, typeof(TEntity).Name);

                // EF.Property names the column by its model property name, so shadow properties
                // can also be key columns here.
                var property = Expression.Call(typeof(EF), nameof(EF.Property), new[] { keyProperty.ClrType },
                    parameter,
                    Expression.Constant(keyProperty.Name));

                // The constant is typed to the property's CLR type, which can be Nullable, so both
                // sides of Expression.Equal have the same type.
                var value = Expression.Constant(convertedValue, keyProperty.ClrType);
                var equals = Expression.Equal(property, value);

                predicateBody = predicateBody == null ? equals : Expression.AndAlso(predicateBody, equals);
            }

            // This is reached only when the names array is empty; UpsertDtosByCompositeKey already
            // throws in that case.
            if (predicateBody == null)
                throw new InvalidOperationException($"No composite key predicate was built for {typeof(TEntity).Name}.");

            var predicate = Expression.Lambda<Func<TEntity, bool>>(predicateBody, parameter);

            return await _context.Set<TEntity>().FirstOrDefaultAsync(predicate);
        }

        /// <summary>
        /// Uses CLR reflection and not EF metadata, so a key name that is only a shadow property
        /// throws here, even though the finder could query it.
        /// </summary>
        private void SetEntityPropertyValues<TEntity>(TEntity entity, string[] entityPropertyNames, object[] values) where TEntity : class
        {
            for (int i = 0; i < entityPropertyNames.Length; i++)
            {
                var propertyInfo = typeof(TEntity).GetProperty(entityPropertyNames[i]);

                if (propertyInfo == null)
                    throw new InvalidOperationException($"Property '{entityPropertyNames[i]}' not found on entity '{typeof(TEntity).Name}'.");

                object convertedValue = ConvertKeyValue(values[i], propertyInfo.PropertyType, propertyInfo.Name, typeof(TEntity).Name);
                propertyInfo.SetValue(entity, convertedValue);
            }
        }

        private Dictionary<string, object?> GetPrimaryKeyValues<TEntity>(TEntity entity) where TEntity : class
        {
            var entityType = _context.Model.FindEntityType(typeof(TEntity))
                ?? throw new InvalidOperationException($"Entity type {typeof(TEntity).Name} not found.");

            var key = entityType.FindPrimaryKey()
                ?? throw new InvalidOperationException($"Primary key not found for {typeof(TEntity).Name}.");

            // The keys are compared without regard to case. Restoring uses the same names to find
            // the properties again by reflection.
            var values = new Dictionary<string, object?>(StringComparer.OrdinalIgnoreCase);

            foreach (var keyProperty in key.Properties)
            {
                var propertyInfo = typeof(TEntity).GetProperty(keyProperty.Name)
                    ?? throw new InvalidOperationException($"Property {keyProperty.Name} not found on {typeof(TEntity).Name}.");

                values[keyProperty.Name] = propertyInfo.GetValue(entity);
            }

            return values;
        }

        private void RestorePrimaryKeyValues<TEntity>(TEntity entity, Dictionary<string, object?> primaryKeyValues) where TEntity : class
        {
            // A null snapshot, as with new entities, leaves the entity unchanged.
            if (primaryKeyValues == null) return;

            foreach (var kvp in primaryKeyValues)
            {
                var propertyInfo = typeof(TEntity).GetProperty(kvp.Key)
                    ?? throw new InvalidOperationException($"Property {kvp.Key} not found on {typeof(TEntity).Name}.");

                propertyInfo.SetValue(entity, kvp.Value);
            }
        }

        private static object ConvertKeyValue(object value, Type targetType, string propertyName, string entityTypeName)
        {
            var underlyingType = Nullable.GetUnderlyingType(targetType) ?? targetType;

            try
            {
                // For example, the string "7" for an int? property gives 7 (int). A long of
                // 3000000000 for an int property throws OverflowException, which is wrapped below.
                // A null value gives null.
                return Convert.ChangeType(value, underlyingType)!;
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException($"Could not convert key value '{value}' to {underlyingType.Name} for {entityTypeName}.{propertyName}.", ex);
            }
        }

        private static void NormalizeEmptyByteArrays<TEntity>(TEntity entity)
        {
            // Only public properties declared exactly as byte[] that can be read and written are
            // checked. Other array types and read-only properties are left alone.
            var byteArrayProperties = typeof(TEntity).GetProperties()
                .Where(p => p.PropertyType == typeof(byte[])
                         && p.CanRead
                         && p.CanWrite);

            foreach (var prop in byteArrayProperties)
            {
                var value = (byte[]?)prop.GetValue(entity);

                if (value is { Length: 0 })
                {
                    // SQL Server legacy timestamp/rowversion cannot store len=0.
                    // Store NULL instead of an empty byte array.
                    prop.SetValue(entity, null);
                }
            }
        }



        /// <summary>
        /// Matching order: if both match selectors are given, the first row whose field equals the
        /// DTO's value is used. Otherwise, keySelector values go to FindAsync. With neither, every
        /// DTO is inserted. Existing entities take all mapped values, because no key snapshot is
        /// taken or written back here.
        /// </summary>
        public async Task UpsertDtos<TDto, TEntity, TField>(
            string tableName,
            Func<TDto, object[]>? keySelector,
            bool useIdentityInsert,
            List<TDto> dtos,
            Expression<Func<TEntity, TField>>? matchFieldSelector = null,
            Func<TDto, TField>? matchValueSelector = null) where TEntity : class, new()
        {
            foreach (TDto dto in dtos)
            {
                TEntity? entity = default;

                if (matchFieldSelector != null && matchValueSelector != null)
                {
                    // Programmatically define the where clause
                    TField matchValue = matchValueSelector(dto);
                    // For example, selector x => x.ExternalCode with value "A1" becomes x =>
                    // x.ExternalCode == "A1".
                    Expression<Func<TEntity, bool>> predicate = BuildEqualsExpression(matchFieldSelector, matchValue);

                    // Query using the dynamically built predicate
                    entity = await _context.Set<TEntity>().FirstOrDefaultAsync(predicate);
                }
                else if (keySelector != null)
                {
                    object[] keyValue = keySelector(dto);
                    // The array is passed as the key values. Its length and order must match the
                    // entity's primary key columns, or FindAsync throws.
                    entity = await _context.Set<TEntity>().FindAsync(keyValue);
                }

                bool isNew = false;

                if (entity == null)
                {
                    entity = new TEntity();
                    isNew = true;
                }

                _mapper.Map(dto, entity);

                if (isNew)
                    _context.Set<TEntity>().Add(entity);
                entity = default;



            }

            // As in the other upserts, counts are read from every tracked entry of TEntity before
            // saving.
            int addedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Added);
            int updatedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Modified);

            if (!useIdentityInsert)
            {
                await _context.SaveChangesAsync();
            }
            else
            {
                await _context.Database.OpenConnectionAsync();

                try
                {
                    await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.{QuoteTableName(tableName)} ON");
                    await _context.SaveChangesAsync();
                }
                finally
                {
                    await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.{QuoteTableName(tableName)} OFF");
                    await _context.Database.CloseConnectionAsync();

                    _context.ChangeTracker.Clear();
                }
            }
            _logger.LogInformation("Saved changes for {Url}: {AddedCount} added, {UpdatedCount} updated", tableName, addedCount, updatedCount);
            await WriteSyncInApplicationLogAsync(tableName, $"SyncIn for {tableName} completed successfully. Received DTOs: {dtos.Count}.");

        }

        private static Expression<Func<TEntity, bool>> BuildEqualsExpression<TEntity, TField>(
        Expression<Func<TEntity, TField>> fieldSelector,
        TField value)
        {
            // The selector's own parameter is reused so that the body, which refers to it, stays
            // bound in the new lambda.
            var parameter = fieldSelector.Parameters[0];
            Expression body = fieldSelector.Body;

            //Handle conversions like object => (int)obj.Id
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
                body = unary.Operand;

            // After a Convert is removed, body.Type is the real member type. For example, with x
            // => (object)x.Id, the constant is typed int. A null value gives "== null", which EF
            // Core translates to IS NULL.
            var constant = Expression.Constant(value, body.Type);
            var equal = Expression.Equal(body, constant);

            return Expression.Lambda<Func<TEntity, bool>>(equal, parameter);
        }

        public void CheckDtos<TDto>(List<TDto> dtos, string tableName)
        {
            // A null list means the response body gave no list. Empty lists only log, and callers
            // still pass them on to the upserts.
            if (dtos == null)
            {
                throw new Exception("Cannot deserialize the api response");
            }

            if (dtos.Count == 0)
            {
                _logger.LogInformation("No data returned");
                return;
            }

            _logger.LogDebug("Retrieved {Count} DTOs for {Url}", dtos.Count, tableName);
        }

        private async Task SyncAlternativeAddresses()
        {
            try
            {
                // The table is fetched only when IsTableUpdated reports it, by its lower-case
                // name. The same name is then marked updated.
                if (IsTableUpdated("AlternativeAddresses".ToLower()))
                {
                    _logger.LogInformation("Getting AlternativeAddresses");
                    List<AlternativeAddressDto>? alternativeAddressDtos = await client.GetFromJsonAsync<List<AlternativeAddressDto>>($"AlternativeAddresses?storeId={storeId}&cashRegister={cashRegister}");

                    CheckDtos(alternativeAddressDtos!, "AlternativeAddresses");

                    // Matched by primary key AlternativeAddressId. New rows keep the server's id
                    // under IDENTITY_INSERT.
                    await UpsertDtos<AlternativeAddressDto, AlternativeAddress>("AlternativeAddresses", dto => [dto.AlternativeAddressId], true, alternativeAddressDtos!);

                    await MarkTableAsUpdated("AlternativeAddresses".ToLower());
                }
            }
            catch (Exception ex)
            {
                // Any failure, from the request to the save, is logged and swallowed. The table is
                // not marked updated, so it will be tried again.
                _logger.LogError(ex, "Error while syncing AlternativeAddresses");
            }
        }

        /// <summary>
        /// There is no try/catch here, so a failed request or save propagates to the caller, and
        /// the table stays unmarked.
        /// </summary>
        private async Task SyncLicensesForStores(IEnumerable<int> targetStoreIds)
        {
            string normalizedTableName = "Licenses".ToLower();

            if (!IsTableUpdated(normalizedTableName))
                return;

            if (cashRegister == null)
            {
                _logger.LogWarning("Skipping Licenses sync because CashRegister is not configured.");
                return;
            }

            List<int> storeIds = NormalizeTargetStoreIds(targetStoreIds);

            List<LicenseDto> allDtos = new();

            foreach (int targetStoreId in storeIds)
            {
                // A null response body is replaced with an empty list before it is checked.
                List<LicenseDto>? dtos = await client.GetFromJsonAsync<List<LicenseDto>>(
                    $"Licenses?storeId={targetStoreId}&cashRegister={cashRegister}") ?? new List<LicenseDto>();

                CheckDtos(dtos, "Licenses");

                allDtos.AddRange(dtos);
            }

            // Important:
            // If dev/test has duplicate StoreId+CashRegister values, keep one row.
            // Otherwise the upsert loop could add both rows and then violate the PK in SQL.
            allDtos = allDtos
                .GroupBy(dto => new { dto.StoreId, dto.CashRegister })
                .Select(group => group.First())
                .ToList();

            // Rows are matched on StoreId and CashRegister. useIdentityInsert is false, so the
            // primary key of a new row is reset to its default before Add.
            await UpsertDtosByCompositeKey<LicenseDto, License>(tableName: "Licenses", keySelector: dto => new object[] { dto.StoreId, dto.CashRegister }, entityKeyPropertyNames: new[] { nameof(License.StoreId), nameof(License.CashRegister) },
                useIdentityInsert: false, dtos: allDtos);

            await MarkTableAsUpdated(normalizedTableName);
        }

        private async Task SyncAuthorizationsForStores(IEnumerable<int> targetStoreIds)
        {
            string normalizedTableName = "Authorizations".ToLower();

            if (!IsTableUpdated(normalizedTableName)) return;

            List<int> storeIds = NormalizeTargetStoreIds(targetStoreIds);

            List<AuthorizationDto> allDtos = new();

            foreach (int targetStoreId in storeIds)
            {
                // With no cash register configured, GetValueOrDefault sends 0 in the query string,
                // and the request is still made.
                List<AuthorizationDto>? dtos = await client.GetFromJsonAsync<List<AuthorizationDto>>($"Authorizations?storeId={targetStoreId}&cashRegister={cashRegister.GetValueOrDefault()}") 
                    ?? new List<AuthorizationDto>();
                CheckDtos(dtos, "Authorizations");
                allDtos.AddRange(dtos);
            }

            // Store ids are sorted in ascending order, so on a repeated AuthorizationId the row
            // from the lowest store id is kept.
            allDtos = allDtos.GroupBy(dto => dto.AuthorizationId).Select(g => g.First()).ToList();  

            // Matched by primary key with FindAsync. New authorizations keep the server's ids
            // under IDENTITY_INSERT.
            await UpsertDtos<AuthorizationDto, Authorization>("Authorizations", dto => [dto.AuthorizationId], true, allDtos);
            await MarkTableAsUpdated(normalizedTableName);

        }

        /// <summary>
        /// For example, [5, 3, 5] gives [3, 5]. An empty input with storeId 7 gives [7]. An empty
        /// input with no storeId stays empty, and the callers then fetch nothing.
        /// </summary>
        private List<int> NormalizeTargetStoreIds(IEnumerable<int> targetStoreIds)
        {
            List<int> normalized = targetStoreIds
                .Distinct()
                .OrderBy(targetStoreId => targetStoreId)
                .ToList();

            if (normalized.Count == 0 && storeId != null)
                normalized.Add(storeId.Value);

            return normalized;

        }

        

        private async Task<ContactSyncPageResult> BulkUpsertContactsAndFidelityCards(List<ContactDto> downloadedDtos)
        {
            int addedCount = 0;
            int updatedCount = 0;
            int skippedCount = 0;
            int fidelityCardsAdded = 0;
            int fidelityCardsUpdated = 0;

            const int dbBatchSize = 100;
            const string contactTableName = "Contacts";

            for (int index = 0; index < downloadedDtos.Count; index += dbBatchSize)
            {
                // Each batch holds up to 100 DTOs. For example, 250 DTOs give batches of 100, 100
                // and 50.
                var batch = downloadedDtos.Skip(index).Take(dbBatchSize).ToList();

                var contactIds = batch.Select(dto => dto.ContactId).ToList();

                // One query per batch loads all existing contacts in it, since Contains on the id
                // list becomes a SQL IN.
                var existingContacts = await _context.Contacts
                    .Where(contact =>
                        contactIds.Contains(contact.ContactId))
                    .ToListAsync();

                var existingContactsById = existingContacts.ToDictionary(contact => contact.ContactId);

                foreach (var dto in batch)
                {
                    // A true result from the filter means the DTO is not applied at all.
                    var shouldSkip = await ApplySingleSyncFilter(contactTableName, dto).ConfigureAwait(false);

                    if (shouldSkip)
                    {
                        skippedCount++;
                        continue;
                    }

                    var isNewContact = !existingContactsById.TryGetValue(dto.ContactId, out var entity);

                    if (isNewContact)
                    {
                        entity = new Contact();
                    }

                    _mapper.Map(dto, entity!);

                    if (isNewContact)
                    {
                        _context.Contacts.Add(entity!);
                        // The new contact is recorded in the lookup, so a repeated ContactId later
                        // in the same batch maps onto the same instance and is not added again.
                        existingContactsById[dto.ContactId] = entity!;
                    }

                    addedCount += _context.ChangeTracker.Entries<Contact>().Count(e => e.State == EntityState.Added);
                    updatedCount += _context.ChangeTracker.Entries<Contact>().Count(e => e.State == EntityState.Modified);
                    skippedCount = 0;

                    // Each contact is saved on its own, before its fidelity card is synced.
                    await _context.SaveChangesAsync();

                    // Receives 100 / 10 = 10 as its second argument. A true result counts as a
                    // card added; otherwise, a DTO with a FidelityCard counts as updated.
                    if (await SyncSingleContactFidelityCard(dto, dbBatchSize / 10, null, null))
                        fidelityCardsAdded++;
                    else if (dto.FidelityCard != null)
                        fidelityCardsUpdated++;

                    addedCount = 0;
                    updatedCount = 0;
                    skippedCount = 0;
                }

                

            }

            return new ContactSyncPageResult(addedCount, updatedCount, fidelityCardsAdded, fidelityCardsUpdated);
        }
    }
}
