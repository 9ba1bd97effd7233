/*
 * Decides which small tables need refreshing and then downloads, stores and stamps them.
 * GetTableUpdates compares the server's per-table update times with the local TableUpdates rows
 * and fills the shared updatedTableNames dictionary with the tables to refresh and the server time
 * for each. The SyncUpdated* wrappers check that dictionary and optionally clear local rows. They
 * then call one of the SyncIn* download paths (download, CheckDtos, key replacement, upsert), and
 * then call MarkTableAsUpdated to store the server time locally. GetTableUpdates must therefore
 * run before the wrappers, or no table is seen as updated.
 */
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Collections.Concurrent;
using System.Net.Http.Json;
using static System.Net.Mime.MediaTypeNames;
using Microsoft.Data.SqlClient;
using SyncClient.Mappings;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Rebuilds updatedTableNames from scratch on each call; a failure after the Clear leaves
        /// only the entries added before the failure.
        /// </summary>
        public async Task GetTableUpdates()
        {
            _logger.LogInformation("Start Loading Update Tables");

            try
            {
                updatedTableNames.Clear();
                // GetValueOrDefault sends 0 when the store or register id is null.
                var tableUpdatesUrl = $"TableUpdates?storeId={storeId.GetValueOrDefault()}&cashRegister={cashRegister.GetValueOrDefault()}";
                var response = await client.GetFromJsonAsync<List<TableUpdateDto>>(tableUpdatesUrl);
                // Drops blank names and keeps only the first entry per name ignoring case, so
                // "Items" and "ITEMS" count once; a null response gives a null list and goes to
                // the up-to-date branch.
                List<TableUpdateDto>? serverTableUpdateDtos = response?
                    .Where(x => !string.IsNullOrWhiteSpace(x.TableName))
                    .GroupBy(x => x.TableName, StringComparer.OrdinalIgnoreCase)
                    .Select(x => x.First())
                    .ToList();
                if (serverTableUpdateDtos == null || serverTableUpdateDtos.Count == 0)
                {
                    _logger.LogInformation("All small tables are up to date");
                }
                else
                { 
                    List<TableUpdate> clientTableUpdateXpos = await _context.TableUpdates.ToListAsync();
                    // Keys the local rows case-insensitively so that server and local spellings of
                    // a name match; duplicate local rows collapse to the first.
                    Dictionary<string, TableUpdate> clientTableUpdatesByName = clientTableUpdateXpos
                        .GroupBy(x => x.TableName, StringComparer.OrdinalIgnoreCase)
                        .ToDictionary(x => x.Key, x => x.First(), StringComparer.OrdinalIgnoreCase);
                    bool tableUpdatesInserted = false;

                    foreach (TableUpdateDto serverTableUpdateDto in serverTableUpdateDtos)
                    {
                        // A table the client has never seen gets a new row with the default time
                        // and is always marked for download. The server's own time is recorded for
                        // it, so MarkTableAsUpdated can store that time later.
                        if (!clientTableUpdatesByName.ContainsKey(serverTableUpdateDto.TableName))
                        {
                            TableUpdate clientTableUpdate = _context.TableUpdates.Add(new TableUpdate
                            {
                                TableName = serverTableUpdateDto.TableName,
                                LastUpdateTime = TableUpdateSyncDefinitions.DefaultLastUpdateTime,
                                DownloadOrder = serverTableUpdateDto.DownloadOrder
                            }).Entity;
                            clientTableUpdatesByName.Add(clientTableUpdate.TableName, clientTableUpdate);
                            updatedTableNames[serverTableUpdateDto.TableName] = serverTableUpdateDto.LastUpdateTime ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                            tableUpdatesInserted = true;
                        }
                    }

                    // One save covers all inserted rows and is skipped when nothing was new.
                    if (tableUpdatesInserted)
                        await _context.SaveChangesAsync();

                    // Second pass covers tables that already had a local row; tables added in the
                    // first pass are skipped because they are already in updatedTableNames.
                    foreach (TableUpdateDto serverTableUpdateDto in serverTableUpdateDtos)
                    {
                        if (!updatedTableNames.ContainsKey(serverTableUpdateDto.TableName))
                        {
                            DateTime serverLastUpdateTime = serverTableUpdateDto.LastUpdateTime ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                            // Cannot miss, because the first pass added every server name that
                            // lacked a local row.
                            TableUpdate clientTableUpdate = clientTableUpdatesByName[serverTableUpdateDto.TableName];
                            DateTime clientLastUpdateTime = clientTableUpdate.LastUpdateTime ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;

                            // A server time equal to the default forces a download on every run.
                            // Otherwise the table is only downloaded when the local time is older:
                            // a local time earlier than the server time marks it, while an equal
                            // or later local time skips it.
                            if (serverLastUpdateTime == TableUpdateSyncDefinitions.DefaultLastUpdateTime || clientLastUpdateTime < serverLastUpdateTime)
                            {
                                updatedTableNames.Add(serverTableUpdateDto.TableName, serverLastUpdateTime);
                            }
                        }
                    }
                    if (updatedTableNames.Count == 0)
                        _logger.LogInformation("All small tables are up to date");
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so callers continue with whatever updatedTableNames
                // holds.
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        /// <summary>
        /// Runs only for tables flagged by GetTableUpdates. If controllerName is given, it replaces
        /// tableName for the download route only; the flag check and the mark still use the
        /// lowercased original name.
        /// </summary>
        public async Task SyncUpdatedTable<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, bool useIdentityInsert = false, bool deleteTableBeforeInsert = false, string? controllerName = null)
            where TEntity : class
        {
            try
            {
                var normalizedTableName = tableName.ToLower();

                if (IsTableUpdated(normalizedTableName))
                {
                    if (deleteTableBeforeInsert)
                    {
                        await DeleteTable<TEntity>();
                    }
                    tableName = controllerName ?? tableName;
                    await SyncIn<TDto, TEntity>(tableName, keySelector, useIdentityInsert);
                    // Reached only when SyncIn did not throw, so a failed download leaves the
                    // stored time unchanged and the table is flagged again on the next
                    // GetTableUpdates.
                    await MarkTableAsUpdated(normalizedTableName);
                }
            }
            catch (Exception exception)
            {
                _logger.LogError($"Error with exception: {exception}");
            }
        }

        /// <summary>
        /// Same flow as SyncUpdatedTable, but the upsert matches rows on the named entity key
        /// properties. Exceptions from the sync are rethrown by SyncInByCompositeKey, logged here,
        /// and the mark is skipped.
        /// </summary>
        public async Task SyncUpdatedTableByCompositeKey<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, string[] entityKeyPropertyNames, bool useIdentityInsert = false, bool deleteTableBeforeInsert = false)
            where TEntity : class
        {
            try
            {
                var normalizedTableName = tableName.ToLower();

                if (IsTableUpdated(normalizedTableName))
                {
                    if (deleteTableBeforeInsert)
                    {
                        await DeleteTable<TEntity>();
                    }
                    await SyncInByCompositeKey<TDto, TEntity>(tableName, keySelector, entityKeyPropertyNames, useIdentityInsert);
                    await MarkTableAsUpdated(normalizedTableName);
                }
            }
            catch (Exception exception)
            {
                _logger.LogError($"Error with exception: {exception}");
            }
        }

        /// <summary>
        /// Same flow, but only rows with a non-blank ExternalCode are cleared first, and rows are
        /// matched through their external code.
        /// </summary>
        public async Task SyncUpdatedTableByExternalId<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, bool prependHashToCode = false, bool deleteTableBeforeInsert = false)
            where TEntity : class
        {
            try
            {
                var normalizedTableName = tableName.ToLower();

                if (IsTableUpdated(normalizedTableName))
                {
                    if (deleteTableBeforeInsert)
                    {
                        await DeleteExternalRecords<TEntity>();
                    }
                    await SyncInByExternalId<TDto, TEntity>(tableName, keySelector, prependHashToCode);
                    await MarkTableAsUpdated(normalizedTableName);
                }
            }
            catch (Exception exception)
            {
                _logger.LogError($"Error with exception: {exception}");
            }
        }

        public async Task SyncUpdatedDependentTables<TParentDto, TParentEntity, TChildDto, TChildEntity>(
            string parentTableName,
            string childTableName,
            Func<TParentDto, object[]> parentKeySelector,
            Func<TChildDto, object[]> childKeySelector,
            bool parentUseIdentityInsert = false,
            bool childUseIdentityInsert = false,
            bool deleteTablesBeforeInsert = true)
            where TParentEntity : class
            where TChildEntity : class
        {
            try
            {
                var normalizedParentTableName = parentTableName.ToLower();
                var normalizedChildTableName = childTableName.ToLower();
                // When the configured SyncWebApiEndpoint equals this fixed value, both tables are
                // synced on every call regardless of flags and are never marked.
                var isTellatroEndpoint = _configuration["SyncWebApiEndpoint"] == "https://203.0.113.24:5001/api/";
                // Otherwise a flag on either table syncs both, so parent and child are always
                // reloaded together.
                var shouldSync = isTellatroEndpoint
                    || IsTableUpdated(normalizedParentTableName)
                    || IsTableUpdated(normalizedChildTableName);

                if (!shouldSync)
                    return;

                if (deleteTablesBeforeInsert)
                {
                    // The child set is cleared before the parent set, and the parent is downloaded
                    // before the child, which keeps the order needed when child rows reference
                    // parent rows.
                    await DeleteTable<TChildEntity>();
                    await DeleteTable<TParentEntity>();
                }

                await SyncIn<TParentDto, TParentEntity>(parentTableName, parentKeySelector, useIdentityInsert: parentUseIdentityInsert);
                await SyncIn<TChildDto, TChildEntity>(childTableName, childKeySelector, useIdentityInsert: childUseIdentityInsert);

                if (!isTellatroEndpoint)
                {
                    // Only tables that were actually flagged get their time stored; an unflagged
                    // partner table keeps its old time.
                    if (IsTableUpdated(normalizedParentTableName))
                        await MarkTableAsUpdated(normalizedParentTableName);

                    if (IsTableUpdated(normalizedChildTableName))
                        await MarkTableAsUpdated(normalizedChildTableName);
                }
            }
            catch (Exception exception)
            {
                _logger.LogError($"Error syncing dependent tables {parentTableName} and {childTableName}: {exception}");
            }
        }

        public async Task SyncUpdatedTableBatched<TDto, TEntity>(
            string tableName,
            Func<TDto, object[]> keySelector,
            bool useIdentityInsert = false,
            bool deleteTableBeforeInsert = false)
            where TEntity : class
        {
            try
            {
                var normalizedTableName = tableName.ToLower();

                // For the fixed endpoint value the table is synced on every call and never marked;
                // otherwise it follows the flag-then-mark flow of SyncUpdatedTable.
                if (_configuration["SyncWebApiEndpoint"] == "https://203.0.113.24:5001/api/")
                {
                    if (deleteTableBeforeInsert)
                        await DeleteTable<TEntity>();
                    await SyncInBatched<TDto, TEntity>(tableName, keySelector, useIdentityInsert);
                }
                else if (IsTableUpdated(normalizedTableName))
                {
                    if (deleteTableBeforeInsert)
                        await DeleteTable<TEntity>();
                    await SyncInBatched<TDto, TEntity>(tableName, keySelector, useIdentityInsert);
                    await MarkTableAsUpdated(normalizedTableName);
                }
            }
            catch (Exception exception)
            {
                _logger.LogError($"Error with exception: {exception}");
            }
        }

        private async Task DeleteTable<TEntity>()
            where TEntity : class
        {
            // Loads every row into memory and removes them with one save; an empty set skips the
            // save.
            var entities = await _context.Set<TEntity>().ToListAsync();
            if (entities.Any())
            {
                _context.Set<TEntity>().RemoveRange(entities);
                await _context.SaveChangesAsync();
            }
        }

        private async Task DeleteExternalRecords<TEntity>()
            where TEntity : class
        {
            // Needs a string ExternalCode property found by reflection; any other shape throws
            // before anything is deleted.
            var externalCodeProperty = typeof(TEntity).GetProperty("ExternalCode");
            if (externalCodeProperty == null || externalCodeProperty.PropertyType != typeof(string))
            {
                throw new InvalidOperationException(typeof(TEntity).Name + " does not contain a string ExternalCode property.");
            }

            var entities = await _context.Set<TEntity>().ToListAsync();
            // Filtering happens in memory, after all rows are loaded. Rows with a null or blank
            // ExternalCode are kept, and only rows carrying an external code are removed.
            var entitiesToDelete = entities.Where(e => !string.IsNullOrWhiteSpace((string?)externalCodeProperty.GetValue(e))).ToList();
            if (entitiesToDelete.Count > 0)
            {
                _context.Set<TEntity>().RemoveRange(entitiesToDelete);
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// True only for tables recorded by the last GetTableUpdates; callers pass the lowercased
        /// name as the key.
        /// </summary>
        public bool IsTableUpdated(string tableName)
        {
            if (updatedTableNames.ContainsKey(tableName))
                return true;
            return false;
        }

        private void LogSmallTableGroupStart(string groupName)
        {
            _logger.LogInformation("Starting small table sync group {GroupName}", groupName);
        }

        /// <summary>
        /// Writes a structured warning; the named placeholders keep group, table, order and message
        /// as separate log fields.
        /// </summary>
        private void LogSmallTableReview(string groupName, string tableName, string? downloadOrder, string message)
        {
            _logger.LogWarning("Small table sync {GroupName}: review {TableName} (DownloadOrder {DownloadOrder}): {Message}", groupName, tableName, downloadOrder, message);
        }

        public async Task MarkTableAsUpdated(string tableName)
        {
            // A table that was not flagged is left untouched, so calling this for an unflagged
            // table is a no-op.
            if (!updatedTableNames.TryGetValue(tableName, out var lastUpdateTime))
                return;

            // Uses the spelling stored as the dictionary key, so a newly created row keeps that
            // spelling rather than the lowercased argument.
            var canonicalTableName = updatedTableNames.Keys.First(x => string.Equals(x, tableName, StringComparison.OrdinalIgnoreCase));
            var normalizedTableName = canonicalTableName.ToLower();
            // Matches the local row by lowercased name, so a difference in case alone still finds
            // the existing row.
            var tableUpdate = await _context.TableUpdates.FirstOrDefaultAsync(x => x.TableName.ToLower() == normalizedTableName);
            if (tableUpdate == null)
            {
                // A missing row is created with its DownloadOrder from the SmallTables
                // definitions, or null when the name is not defined there.
                var tableUpdateDefinition = TableUpdateSyncDefinitions.SmallTables
                    .FirstOrDefault(x => string.Equals(x.TableName, canonicalTableName, StringComparison.OrdinalIgnoreCase));
                tableUpdate = _context.TableUpdates.Add(new TableUpdate
                {
                    TableName = canonicalTableName,
                    LastUpdateTime = TableUpdateSyncDefinitions.DefaultLastUpdateTime,
                    DownloadOrder = tableUpdateDefinition?.DownloadOrder
                }).Entity;
            }

            // Stores the server time recorded by GetTableUpdates; the next GetTableUpdates
            // compares against this value, so the table is skipped until the server time moves
            // past it.
            tableUpdate.LastUpdateTime = lastUpdateTime;
            await _context.SaveChangesAsync();
        }

        public async Task SyncIn<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, bool useIdentityInsert = false)
            where TEntity : class
        {
            try
            {
                _logger.LogInformation("Getting " + tableName);

                var dtos = new List<TDto>();
                // "Causes" is fetched with a fixed storeCountryLanguageId query; every other table
                // is filtered by store and register.
                if (tableName == "Causes")
                {
                    dtos = await client
                    .GetFromJsonAsync<List<TDto>>(tableName + "?storeCountryLanguageId=ITA");
                }
                else 
                { 
                    // Unlike GetTableUpdates, the ids are interpolated directly, so a null id
                    // becomes an empty query value instead of 0.
                    dtos = await client
                    .GetFromJsonAsync<List<TDto>>(tableName + $"?storeId={storeId}&cashRegister={cashRegister}");
                }
                CheckDtos(dtos, tableName);

                // Keys are converted before the upsert, so the upsert sees internal key values.
                await ReplaceDtoExternalKeysWithInternalKeys<TDto, TEntity>(dtos);

                await UpsertDtos<TDto, TEntity>(tableName, keySelector, useIdentityInsert, dtos);
            }
            catch (Exception ex)
            {
                _logger.LogInformation(ex, "Error downloading " + tableName);
                _logger.LogError(ex, "Error downloading " + tableName);
                try
                {
                    // SaveChangesAsync in WriteApplicationLogAsync saves every tracked change, so
                    // tracked entities from the failed upsert are discarded first to keep them out
                    // of that save.
                    _context.ChangeTracker.Clear();
                    await WriteApplicationLogAsync("SyncIn", tableName, "Error during SyncIn for " + tableName + ": " + ex.Message, false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for " + tableName);
                }
                // Rethrows so the calling wrapper logs the failure and skips MarkTableAsUpdated;
                // only the message text is carried over.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves immediately through the shared context, with text cut to its first 1000
        /// characters. OperationId is the given id with "MM" in front, so "SyncIn" is stored as
        /// "MMSyncIn".
        /// </summary>
        private async Task WriteApplicationLogAsync(string operationId, string applicationLogType, string text, bool isOk)
        {
            if (text.Length > 1000)
            {
                text = text.Substring(0, 1000);
            }

            var applicationLog = new ApplicationLog
            {
                StoreId = storeId,
                CashRegister = cashRegister,
                OperationId = "MM" + operationId,
                ApplicationLogType = applicationLogType,
                ServerTime = DateTime.Now,
                LocalTime = DateTime.Now,
                Text = text,
                IsOk = isOk
            };

            _context.ApplicationLogs.Add(applicationLog);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Writes nothing when nothing was attempted. The entry is marked OK only when every
        /// attempt synced, so 10 of 10 gives true and 8 of 10 gives false. Logging failures are
        /// reported and swallowed.
        /// </summary>
        private async Task WriteSyncOutApplicationLogAsync(string applicationLogType, int syncedCount, int attemptedCount)
        {
            if (attemptedCount == 0)
                return;

            try
            {
                var text = $"SyncOut for {applicationLogType} completed. Synced: {syncedCount} of {attemptedCount}.";
                await WriteApplicationLogAsync("SyncOut", applicationLogType, text, syncedCount == attemptedCount);
            }
            catch (Exception logException)
            {
                _logger.LogError(logException, "Error writing ApplicationLog for SyncOut {ApplicationLogType}", applicationLogType);
            }
        }

        /// <summary>
        /// Wrapper that keeps a failed log write from interrupting the sync; the default
        /// operationId is stored as "MMSyncIn".
        /// </summary>
        private async Task WriteSyncInApplicationLogAsync(string applicationLogType, string text, bool isOk = true, string operationId = "SyncIn")
        {
            try
            {
                await WriteApplicationLogAsync(operationId, applicationLogType, text, isOk);
            }
            catch (Exception logException)
            {
                _logger.LogError(logException, "Error writing ApplicationLog for SyncIn {ApplicationLogType}", applicationLogType);
            }
        }
        public async Task SyncInByExternalId<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, bool prependHashToCode = false)
            where TEntity : class
        {
            try
            {
                _logger.LogInformation("Getting " + tableName);

                var dtos = new List<TDto>();
                
                if (tableName == "Causes") 
                {
                    dtos = await client
                .GetFromJsonAsync<List<TDto>>(tableName + "?storeCountryLanguageId=ITA");
                }
                else
                {
                    dtos = await client
                    .GetFromJsonAsync<List<TDto>>(tableName + $"?storeId={storeId}&cashRegister={cashRegister}");
                }

                CheckDtos(dtos, tableName);

                // The entity's primary key name is passed to the external-code upsert as its first
                // argument.
                var exportType = GetPrimaryKeyName<TEntity>();

                // prependHashToCode is passed only to the key replacement step.
                await ReplaceDtoExternalKeysWithInternalKeys<TDto, TEntity>(dtos, prependHashToCode);
                await UpsertDtosByExternalCode<TDto, TEntity>(exportType, keySelector, dtos, tableName, writeApplicationLog: true);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error downloading " + tableName);
                try
                {
                    _context.ChangeTracker.Clear();
                    // Logs the innermost exception's message, so a save error that wraps a
                    // database error records the database's text.
                    await WriteApplicationLogAsync("SyncInByExternalId", tableName, "Error during SyncIn for " + tableName + ": " + GetExceptionMessage(ex), false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for " + tableName);
                }
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Follows InnerException to the end of the chain; an exception with no inner one returns
        /// its own message.
        /// </summary>
        private static string GetExceptionMessage(Exception exception)
        {
            var message = exception;
            while (message.InnerException != null)
            {
                message = message.InnerException;
            }

            return message.Message;
        }
        public async Task SyncInByCompositeKey<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, string[] entityKeyPropertyNames, bool useIdentityInsert = false)
            where TEntity : class
        {
            try
            {
                _logger.LogInformation("Getting " + tableName);

                var dtos = new List<TDto>();
                if (tableName == "Causes")
                {
                    dtos = await client
                    .GetFromJsonAsync<List<TDto>>(tableName + "?storeCountryLanguageId=ITA");
                }
                else
                {
                    dtos = await client
                    .GetFromJsonAsync<List<TDto>>(tableName + $"?storeId={storeId}&cashRegister={cashRegister}");
                }
                CheckDtos(dtos, tableName);

                await ReplaceDtoExternalKeysWithInternalKeys<TDto, TEntity>(dtos);

                await UpsertDtosByCompositeKey<TDto, TEntity>(tableName, keySelector, entityKeyPropertyNames, useIdentityInsert, dtos);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error downloading " + tableName);
                // Rethrows the original exception with its stack trace; the change tracker is not
                // cleared and no application log is written on this path.
                throw;
            }
        }

        /// <summary>
        /// Splits on '|' and trims each entry, dropping empty ones, into a case-insensitive set: "
        /// A | b ||a " gives {A, b}, because "a" duplicates "A". Null or whitespace gives an empty
        /// set.
        /// </summary>
        private static HashSet<string> ParseStoreSetupValues(string? value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            }

            return value
                .Split('|', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries)
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .ToHashSet(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Converts any value to trimmed text and maps blank results to null: 42 gives "42", "  x "
        /// gives "x", and null or "   " gives null.
        /// </summary>
        private static string? NormalizeStoreSetupValue(object? value)
        {
            var normalized = Convert.ToString(value)?.Trim();
            return string.IsNullOrWhiteSpace(normalized) ? null : normalized;
        }
    }
}
