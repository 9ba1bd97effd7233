/*
 * Downloads DTO lists from an HTTP API and writes them into the local EF Core database as
 * entities. The public entry points build a request URL, sometimes with a lastUpdateTime taken
 * from the newest timestamp already stored. They fetch rows in one request or page by page through
 * GetBigDtos, pass them to CheckDtos, and then persist them in one of four ways: UpsertDtos
 * matches by primary key, InsertDtosIfEmpty inserts blindly, InsertDtosWithExportData matches
 * through ExportData key-mapping rows, and UpsertDtosByExternalCode matches on an external-code
 * column. All of them share the _context change tracker, the HTTP client, and the top, storeId and
 * cashRegister values appended to queries. SyncInBatched rethrows after logging, while the other
 * entry points log and return.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace SyncClient
{
	public partial class SyncClient
	{
		/// <summary>
		/// Rewrites a foreign-key property on each DTO from the parent's export key to its internal
		/// key, using ExportData rows of parentExportType. Keys are compared as strings and
		/// converted back to the property's type, with Nullable unwrapped. For example, an int?
		/// holding 42 is looked up as "42" and, if mapped to "1007", becomes 1007. DTOs whose value
		/// is null or has no mapping keep their value; an unmapped one also logs a warning. A
		/// property name missing from TDto throws.
		/// </summary>
		private async Task ReplaceParentKeyFromExportData<TDto>(List<TDto> dtos, string parentExportType, string dtoForeignKeyPropertyName)
		{
			if (dtos == null || dtos.Count == 0) return;

			var property = typeof(TDto).GetProperty(dtoForeignKeyPropertyName);
			if (property == null) throw new InvalidOperationException($"Property '{dtoForeignKeyPropertyName}' not found on DTO '{typeof(TDto).Name}'.");

			var oldParentKeys = dtos.Select(dto => property.GetValue(dto)).Where(value => value != null).Select(value => value.ToString()).Distinct().ToList();
			if (oldParentKeys.Count == 0) return;

			// One query fetches all distinct keys instead of one lookup per DTO. ToDictionaryAsync
			// throws if two rows of this export type share an ExportKey.
			var exportDataList = await _context.ExportData.Where(x => x.ExportType == parentExportType && oldParentKeys.Contains(x.ExportKey)).ToDictionaryAsync(x => x.ExportKey, x => x.InternalKey);

			foreach (var dto in dtos)
			{
				var oldValue = property.GetValue(dto);
				if (oldValue == null) continue;

				string oldKey = oldValue.ToString();
				if (!exportDataList.TryGetValue(oldKey, out string internalKey))
				{
					_logger.LogWarning("No ExportData mapping found for parent {ParentExportType}. ExportKey={ExportKey}", parentExportType, oldKey);
					continue;
				}

				var targetType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
				// Convert.ChangeType throws when the stored internal key cannot be parsed as the
				// target type, which aborts the whole method.
				var convertedValue = Convert.ChangeType(internalKey, targetType);
				property.SetValue(dto, convertedValue);
			}
		}

		/// <summary>
		/// Full paged download with no timestamp filter, followed by a key-based upsert. It is the
		/// only entry point here that rethrows, so the caller sees the failure.
		/// </summary>
		public async Task SyncInBatched<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, bool useIdentityInsert = false) where TEntity : class
		{
			try
			{
				_logger.LogInformation("Getting " + tableName);
				var dtos = await GetBigDtos<TDto, TEntity>(tableName);

				CheckDtos(dtos, tableName);

				await UpsertDtos<TDto, TEntity>(tableName, keySelector, useIdentityInsert, dtos);
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Error downloading " + tableName);
				throw;
			}
		}

		/// <summary>
		/// Seeds the table only when it has no rows at all. Errors from the emptiness check are
		/// logged and not rethrown.
		/// </summary>
		public async Task SyncIfEmptyTable<TDto, TEntity>(string tableName, bool useIdentityInsert = false) where TEntity : class, new()
		{
			try
			{
				if (await _context.Set<TEntity>().AnyAsync())
				{
					_logger.LogInformation(tableName + " already has data. Skipping sync.");
					return;
				}

				await SyncInIfEmpty<TDto, TEntity>(tableName, useIdentityInsert);
			}
			catch (Exception exception)
			{
				_logger.LogError(exception, "Error syncing " + tableName + " if empty");
			}
		}

		public async Task SyncInIfEmpty<TDto, TEntity>(string tableName, bool useIdentityInsert = false) where TEntity : class, new()
		{
			try
			{
				_logger.LogInformation("Getting " + tableName);
				List<TDto> dtos;

				// "Causes" is requested with a fixed storeCountryLanguageId parameter instead of
				// the store and cash-register filters. Either way this is a single request with no
				// paging.
				if (tableName == "Causes")
				{
					dtos = await client.GetFromJsonAsync<List<TDto>>(tableName + "?storeCountryLanguageId=ITA");
				}
				else
				{
					dtos = await client.GetFromJsonAsync<List<TDto>>($"{tableName}?storeId={storeId}&cashRegister={cashRegister}");
				}
				
				// CheckDtos is called before the null check below, so it may receive null.
				CheckDtos(dtos, tableName);

				if (dtos == null || !dtos.Any())
				{
					_logger.LogInformation("No data received for " + tableName);
					return;
				}

				await InsertDtosIfEmpty<TDto, TEntity>(tableName, useIdentityInsert, dtos);
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Error downloading " + tableName);
			}
		}

		/// <summary>
		/// Every DTO becomes a new entity without any lookup for an existing row. The method
		/// therefore relies on the caller's emptiness check.
		/// </summary>
		private async Task InsertDtosIfEmpty<TDto, TEntity>(string tableName, bool useIdentityInsert, List<TDto> dtos) where TEntity : class, new()
		{
			foreach (var dto in dtos)
			{
				var entity = new TEntity();
				_mapper.Map(dto, entity);
				NormalizeEmptyByteArrays(entity);
				_context.Set<TEntity>().Add(entity);
			}

			if (!useIdentityInsert) await _context.SaveChangesAsync();
			else
			{
				// Opening the connection explicitly keeps the ON statement, SaveChanges and the
				// OFF statement on one session. SQL Server scopes IDENTITY_INSERT to the session,
				// so letting EF open and close the connection per command would lose the setting.
				await _context.Database.OpenConnectionAsync();
				try
				{
					// Doubling any ']' keeps the name inside one bracketed identifier. The schema
					// is fixed to dbo.
					await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.[{tableName.Replace("]", "]]")}] ON");
					await _context.SaveChangesAsync();
				}
				finally
				{
					await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.[{tableName.Replace("]", "]]")}] OFF");
					await _context.Database.CloseConnectionAsync();
					// Clears every tracked entry, including entities of other types, but only on
					// the identity-insert path.
					_context.ChangeTracker.Clear();
				}
			}

			_logger.LogInformation("Saved changes" + tableName);
		}

		/// <summary>
		/// Incremental download. MaxAsync over a nullable selector returns null on an empty table,
		/// so the first run falls back to DefaultLastUpdateTime. The "o" round-trip format contains
		/// colons and may contain '+', hence the escaping.
		/// </summary>
		public async Task SyncInBigModifyTime<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, Expression<Func<TEntity, DateTime?>> modifyTimeSelector, bool useIdentityInsert = false) where TEntity : class
		{
			try
			{
				var url = tableName;

				// for the first sync year=1900, afterwards we get the max modify time of the entities
				var lastUpdateTime = await _context.Set<TEntity>().MaxAsync(modifyTimeSelector) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
				url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));

				_logger.LogInformation("Getting " + tableName);
				var dtos = await GetBigDtos<TDto, TEntity>(url);

				CheckDtos(dtos, tableName);

				await UpsertDtos<TDto, TEntity>(tableName, keySelector, useIdentityInsert, dtos);
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Error downloading " + tableName);
			}
		}

		/// <summary>
		/// Same flow as SyncInBigModifyTime, but a failure is also written to the application log.
		/// An error while writing that log is caught too, so nothing escapes the catch block.
		/// </summary>
		public async Task SyncInBigLastUpdateTime<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, Expression<Func<TEntity, DateTime?>> lastUpdateSelector, bool useIdentityInsert = false) where TEntity : class
		{
			try
			{
				var url = tableName;

				// for the first sync year=1900, afterwards we get the max modify time of the entities
				var lastUpdateTime = await _context.Set<TEntity>().MaxAsync(lastUpdateSelector) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
				url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));

				_logger.LogInformation("Getting " + tableName);
				var dtos = await GetBigDtos<TDto, TEntity>(url);

				CheckDtos(dtos, tableName);

				await UpsertDtos<TDto, TEntity>(tableName, keySelector, useIdentityInsert, dtos);
			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Error downloading " + tableName);
				try
				{
					await WriteApplicationLogAsync("SyncInBigLastUpdateTime", tableName, "Error during SyncIn for " + tableName + ": " + GetExceptionMessage(ex), false);
				}
				catch (Exception logException)
				{
					_logger.LogError(logException, "Error writing ApplicationLog for " + tableName);
				}
			}
		}

		/// <summary>
		/// Translates external keys on the DTOs, then upserts through ExportData mappings. The
		/// export type is TEntity's primary-key name. This path offers no identity-insert option.
		/// </summary>
		public async Task SyncInBigLastUpdateTimeByExternalId<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, Expression<Func<TEntity, DateTime?>> lastUpdateSelector) where TEntity : class
		{
			try
			{
				var url = tableName;

				// for the first sync year=1900, afterwards we get the max modify time of the entities
				var lastUpdateTime = await _context.Set<TEntity>().MaxAsync(lastUpdateSelector) ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
				url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));

				_logger.LogInformation("Getting " + tableName);
				var dtos = await GetBigDtos<TDto, TEntity>(url);

				CheckDtos(dtos, tableName);

				await ReplaceDtoExternalKeysWithInternalKeys<TDto, TEntity>(dtos, false, true);

				string exportType = GetPrimaryKeyName<TEntity>();
				await InsertDtosWithExportData<TDto, TEntity>(exportType, keySelector, dtos);

			}
			catch (Exception ex)
			{
				_logger.LogError(ex, "Error downloading " + tableName);
			}
		}

		/// <summary>
		/// Returns the row for this entity/partner pair, or creates one with both times set to the
		/// fixed year-1900 default. The new row is saved at once, and SaveChangesAsync also flushes
		/// any other pending tracked changes.
		/// </summary>
		private async Task<IntegrationTimestamp> GetOrCreateIntegrationTimestamp(string entityName, string partner)
		{
			var integrationTimestamp = await _context.IntegrationTimestamps.FirstOrDefaultAsync(x => x.EntityName == entityName && x.Partner == partner);

			if (integrationTimestamp == null)
			{
				integrationTimestamp = new IntegrationTimestamp
				{
					EntityName = entityName,
					Partner = partner,
					LastExecutionTime = new DateTime(1900, 1, 1),
					Timestamp = new DateTime(1900, 1, 1)
				};

				_context.Set<IntegrationTimestamp>().Add(integrationTimestamp);
				await _context.SaveChangesAsync();
			}

			return integrationTimestamp;
		}

		/// <summary>
		/// Pages through the endpoint, adding skip and top to the URL. For example, with top=500
		/// and batches of 500, 500 and 120, it makes requests at skip 0, 500 and 1000 and returns
		/// 1120 items. With exactly 1000 rows, a fourth request returns 0 and ends the loop. A 404
		/// stops quietly and keeps what was collected; any other error is logged and rethrown.
		/// </summary>
		public async Task<List<TDto>> GetBigDtos<TDto, TEntity>(string url, bool replaceForeignKeysWithRemoteId = false, int? targetStoreId = null) where TEntity : class
		{
			var dtos = new List<TDto>();
			int skipCount = 0;
			// targetStoreId overrides the storeId field. If both are null, the interpolation
			// produces an empty "storeId=" parameter.
			int? syncStoreId = targetStoreId ?? storeId;

			url += $"{GetQuerySeparator(url)}top={top}&skip={skipCount}&storeId={syncStoreId}";
			if (cashRegister != null)
			{
				url += $"&cashRegister={cashRegister}";
			}

			while (true)
			{
				try
				{
					// A null response body counts as an empty batch, which ends the loop.
					var downloadedDtos = await client.GetFromJsonAsync<List<TDto>>(url) ?? new List<TDto>();

					if (replaceForeignKeysWithRemoteId)
					{
						await ReplaceDtoExternalKeysWithInternalKeys<TDto, TEntity>(downloadedDtos, false, true);
					}
					dtos.AddRange(downloadedDtos);

					_logger.LogInformation("Downloaded {BatchCount} items, total so far: {TotalCount}", downloadedDtos.Count, dtos.Count);

					// A batch larger than top means the server ignored paging. Requesting the next
					// page would download the same rows again, so the loop stops.
					if (downloadedDtos.Count > top)
					{
						_logger.LogWarning("Endpoint returned {BatchCount} items while only {RequestedCount} were requested. Paging was not applied by {Url}; stopping after the first oversized response to avoid duplicate downloads.", downloadedDtos.Count, top, url);
						break;
					}

					if (downloadedDtos.Count < top) break;
				}
				catch (Exception exception)
				{
					if (exception is HttpRequestException httpEx && httpEx.Message.Contains("404 (Not Found)"))
					{
						break;
					}

					_logger.LogError(exception, $"Failed to get DTOs for object {typeof(TEntity)}");
					throw;
				}

				// Advances the page by rewriting the "skip=N" text in the URL. skipCount must be
				// updated afterwards so that the next replacement finds the current value.
				url = url.Replace($"skip={skipCount}", $"skip={skipCount + top}");
				skipCount += top;
			}

			return dtos;
		}

		/// <summary>
		/// Examples: "Items" gives "?", "Items?" gives "", and "Items?a=1" gives "&amp;".
		/// </summary>
		private static string GetQuerySeparator(string url)
		{
			if (!url.Contains('?')) return "?";
			return url.EndsWith('?') || url.EndsWith('&') ? string.Empty : "&";
		}

		/// <summary>
		/// Same paging as GetBigDtos, but the URL is rebuilt from endpoint and extraQuery on each
		/// pass instead of edited in place. It has no oversized-batch check and no key replacement.
		/// </summary>
		private async Task<List<TDto>> GetPagedDtos<TDto>(string endpoint, string extraQuery, int? targetStoreId = null)
		{
			var result = new List<TDto>();
			int skipCount = 0;
			int? syncStoreId = targetStoreId ?? storeId;

			while (true)
			{
				// extraQuery goes directly after '?', so an empty extraQuery produces "?&top=".
				var url = $"{endpoint}?{extraQuery}&top={top}&skip={skipCount}&storeId={syncStoreId}";
				if (cashRegister != null) url += $"&cashRegister={cashRegister}";

				try
				{
					var downloadedDtos = await client.GetFromJsonAsync<List<TDto>>(url) ?? new List<TDto>();
					result.AddRange(downloadedDtos);
					if (downloadedDtos.Count < top)
					{
						break;
					}
				}
				catch (Exception ex)
				{
					if (ex is HttpRequestException httpEx && httpEx.Message.Contains("404 (Not Found)"))
					{
						break;
					}

					_logger.LogError(ex, "Failed to get DTOs for endpoint {Endpoint}", endpoint);
					throw;
				}

				skipCount += top;
			}

			return result;
		}

		/// <summary>
		/// Counts are taken before saving because SaveChanges turns Added and Modified entries into
		/// Unchanged.
		/// </summary>
		private async Task LogAndSaveChangesAsync<TEntity>(string entityName) where TEntity : class
		{
			var addedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Added);
			var updatedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Modified);
			await _context.SaveChangesAsync();
			_logger.LogInformation("Saved changes for {EntityName}: {AddedCount} added, {UpdatedCount} updated", entityName, addedCount, updatedCount);
		}

		/// <summary>
		/// Per DTO, an existing entity is mapped onto in place so the tracker records the changes,
		/// and a missing one is created and added. All changes are saved with one SaveChanges. The
		/// array from keySelector must follow the primary-key column order. With a null keySelector
		/// every DTO is inserted and the logged counts stay 0.
		/// </summary>
		public async Task UpsertDtos<TDto, TEntity>(string tableName, Func<TDto, object[]> keySelector, bool useIdentityInsert, List<TDto> dtos, bool writeApplicationLog = true) where TEntity : class
		{
			foreach (var dto in dtos)
			{
				TEntity entity = null;

				if (keySelector != null)
				{
					var keyValue = keySelector(dto);
					// FindAsync checks tracked entities first, including ones added earlier in
					// this loop. Two DTOs with the same key therefore map onto one entity, and the
					// later DTO's values win.
					entity = await _context.Set<TEntity>().FindAsync(keyValue);
				}

				var isNew = false;
				if (entity == null)
				{
					entity = Activator.CreateInstance<TEntity>();
					isNew = true;
				}

				_mapper.Map(dto, entity);

				NormalizeEmptyByteArrays(entity);
				if (isNew) _context.Set<TEntity>().Add(entity);
			}

			int addedCount = 0;
			int updatedCount = 0;

			// Counts are only computed when keys were looked up.
			if (keySelector != null)
			{
				addedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Added);
				updatedCount = _context.ChangeTracker.Entries<TEntity>().Count(e => e.State == EntityState.Modified);
			}

			if (!useIdentityInsert) await _context.SaveChangesAsync();
			else
			{
				await _context.Database.OpenConnectionAsync();
				try
				{
					await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.[{tableName.Replace("]", "]]")}] ON");
					await _context.SaveChangesAsync();
				}
				finally
				{
					await _context.Database.ExecuteSqlRawAsync($"SET IDENTITY_INSERT dbo.[{tableName.Replace("]", "]]")}] OFF");
					await _context.Database.CloseConnectionAsync();
					_context.ChangeTracker.Clear();
				}
			}

			_logger.LogInformation("Saved changes for {Url}: {AddedCount} added, {UpdatedCount} updated", tableName, addedCount, updatedCount);

			// Callers can pass false to skip the SyncIn application-log entry.
			if (writeApplicationLog)
			{
				await WriteSyncInApplicationLogAsync(tableName, $"SyncIn for {tableName} completed successfully. Received : {dtos.Count} {tableName}", true, "SyncIn");
			}
		}

		/// <summary>
		/// The external key is the first value from keySelector, turned into a string. It is
		/// resolved to an entity through an ExportData row. Each DTO is saved twice: once so a new
		/// entity gets its database key, and once to store the mapping. For example, "A12" with no
		/// mapping inserts an entity; if that entity gets key 57, a row ("A12" → "57") is added,
		/// and the next run updates entity 57.
		/// </summary>
		public async Task InsertDtosWithExportData<TDto, TEntity>(string exportType, Func<TDto, object[]> keySelector, List<TDto> dtos) where TEntity : class
		{
			int createdCount = 0;
			int updatedCount = 0;
			int skippedCount = 0;

			foreach (var dto in dtos)
			{
				var exportKeyValues = keySelector(dto);
				if (exportKeyValues == null || exportKeyValues.Length == 0 || exportKeyValues[0] == null)
				{
					skippedCount++;
					_logger.LogWarning("Skipping {ExportType} because ExportKey is null", exportType);
					continue;
				}

				var externalKey = exportKeyValues[0].ToString();
				var exportData = await _context.ExportData.FirstOrDefaultAsync(x => x.ExportType == exportType && x.ExportKey == externalKey);

				TEntity entity = null;
				var isNew = false;

				if (exportData != null && !string.IsNullOrWhiteSpace(exportData.InternalKey))
				{
					entity = await FindEntityByPrimaryKey<TEntity>(exportData.InternalKey);
				}

				if (entity == null)
				{
					entity = Activator.CreateInstance<TEntity>();
					isNew = true;
				}

				// The key is captured before mapping and restored after it, because the DTO's own
				// id may be mapped onto the entity. New entities go through ResetPrimaryKey
				// instead.
				var internalKeyBeforeMap = isNew ? null : GetPrimaryKeyValue(entity);
				_mapper.Map(dto, entity);
				if (isNew)
				{
					ResetPrimaryKey(entity);
					_context.Set<TEntity>().Add(entity);
				}
				else
				{
					SetPrimaryKeyValue(entity, internalKeyBeforeMap);
				}

				NormalizeEmptyByteArrays(entity);
				// Saving before reading the key makes a database-generated key available to the
				// next line.
				await _context.SaveChangesAsync();

				var internalKey = GetPrimaryKeyValue(entity).ToString();

				if (exportData == null)
				{
					exportData = new ExportDatum
					{
						ExportType = exportType,
						ExportKey = externalKey,
						InternalKey = internalKey
					};
					_context.ExportData.Add(exportData);
				}
				else
				{
					// If the mapping points at a row that no longer exists, a new entity is
					// created above and the mapping is repointed to it.
					exportData.InternalKey = internalKey;
				}

				await _context.SaveChangesAsync();

				if (isNew) createdCount++;
				else updatedCount++;
			}

			_logger.LogInformation("{ExportType}: {CreatedCount} created, {UpdatedCount} updated.", exportType, createdCount, updatedCount);

			await WriteSyncInApplicationLogAsync(
				exportType,
				$"SyncIn for {exportType} completed successfully. Received DTOs: {dtos.Count}. Skipped: {skippedCount}.",
				true,
				"SyncIn");
		}

		/// <summary>
		/// Matches on an external-code column instead of ExportData and saves after each DTO. DTOs
		/// without a key are skipped silently and are not counted. If TEntity has no matching
		/// column, FindEntityByExternalCode returns null and every DTO is inserted.
		/// </summary>
		public async Task UpsertDtosByExternalCode<TDto, TEntity>(string exportType, Func<TDto, object[]> keySelector, List<TDto> dtos, string applicationLogType = null, bool writeApplicationLog = true) where TEntity : class
		{
			int createdCount = 0;
			int updatedCount = 0;
			var externalProperty = _context.Model.FindEntityType(typeof(TEntity))?.GetProperties().FirstOrDefault(p => ExternalCodePropertyNames.Contains(p.Name, StringComparer.OrdinalIgnoreCase))?.PropertyInfo;
			foreach (var dto in dtos)
			{
				var exportKeyValues = keySelector(dto);
				if (exportKeyValues == null || exportKeyValues.Length == 0 || exportKeyValues[0] == null)
				{
					continue;
				}

				var externalCode = exportKeyValues[0].ToString();

				var entity = await FindEntityByExternalCode<TEntity>(externalCode);

				var isNew = false;
				if (entity == null)
				{
					entity = Activator.CreateInstance<TEntity>();
					isNew = true;
				}

				var internalKeyBeforeMap = isNew ? null : GetPrimaryKeyValue(entity);
				_mapper.Map(dto, entity);
				// Writes the matched code back after mapping, so the entity keeps the value it was
				// found by. Nothing is written when no such column exists.
				externalProperty?.SetValue(entity, externalCode);
				if (isNew)
				{
					ResetPrimaryKey(entity);
					_context.Set<TEntity>().Add(entity);
				}
				else
				{
					SetPrimaryKeyValue(entity, internalKeyBeforeMap);
				}
				NormalizeEmptyByteArrays(entity);
				await _context.SaveChangesAsync();

				if (isNew) createdCount++;
				else updatedCount++;
			}


			_logger.LogInformation("{ExportType} by ExternalCode completed successfully. Newly created: {CreatedCount}, Updated: {UpdatedCount}.", exportType, createdCount, updatedCount);

			if (writeApplicationLog)
			{
				// A blank applicationLogType falls back to exportType.
				string logType = string.IsNullOrWhiteSpace(applicationLogType) ? exportType : applicationLogType;
				await WriteSyncInApplicationLogAsync(logType, $"SyncIn for {exportType} by ExternalCode completed successfully. Received DTOs: {dtos.Count}. Created: {createdCount}. Updated: {updatedCount}.");
			}
		}

		/// <summary>
		/// Candidate column names, compared case-insensitively. When an entity has more than one,
		/// the entity's property order decides which one is used, not the order of this list.
		/// </summary>
		private static readonly string[] ExternalCodePropertyNames = { "ExternalCode", "ExtCode", "ExternalId", "BarCode" };

		/// <summary>
		/// Builds the expression x =&gt; x.Column == externalCode so EF can translate the filter to
		/// SQL. Returns null when TEntity has no candidate column. When several rows match, the one
		/// with the highest first primary-key column is returned.
		/// </summary>
		private async Task<TEntity> FindEntityByExternalCode<TEntity>(string externalCode) where TEntity : class
		{
			var entityType = _context.Model.FindEntityType(typeof(TEntity));
			if (entityType == null)
				throw new InvalidOperationException($"Entity type {typeof(TEntity).Name} not found.");

			var properties = entityType.GetProperties();

			var externalProperty = properties
				.FirstOrDefault(p => ExternalCodePropertyNames.Contains(p.Name, StringComparer.OrdinalIgnoreCase));

			if (externalProperty == null)
				return null;

			var parameter = Expression.Parameter(typeof(TEntity), "x");
			var propertyAccess = Expression.Property(parameter, externalProperty.Name);
			var constant = Expression.Constant(externalCode);
			var equalExpression = Expression.Equal(propertyAccess, constant);
			var lambda = Expression.Lambda<Func<TEntity, bool>>(equalExpression, parameter);

			var query = _context.Set<TEntity>().AsQueryable();

			var primaryKeyName = entityType.FindPrimaryKey()?.Properties.FirstOrDefault()?.Name;
			if (!string.IsNullOrWhiteSpace(primaryKeyName))
			{
				var orderByExpression = Expression.Lambda<Func<TEntity, object>>(
					Expression.Convert(Expression.Property(parameter, primaryKeyName), typeof(object)),
					parameter);
				query = query.OrderByDescending(orderByExpression);
			}

			return await query
				.Where(lambda)
				.FirstOrDefaultAsync();
		}

		/// <summary>
		/// Supports only single-column primary keys and throws otherwise. The value is converted to
		/// the key's underlying type, so for example a long 57 assigned to an int key becomes the
		/// int 57.
		/// </summary>
		private void SetPrimaryKeyValue<TEntity>(TEntity entity, object value) where TEntity : class
		{
			var entityType = _context.Model.FindEntityType(typeof(TEntity));
			if (entityType == null)
				throw new InvalidOperationException("Entity type " + typeof(TEntity).Name + " not found.");

			var key = entityType.FindPrimaryKey();
			if (key == null)
				throw new InvalidOperationException("Primary key not found for " + typeof(TEntity).Name + ".");

			if (key.Properties.Count != 1)
				throw new InvalidOperationException("Composite primary keys are not supported.");

			var keyProperty = key.Properties[0];
			var propertyInfo = typeof(TEntity).GetProperty(keyProperty.Name);
			if (propertyInfo == null)
				throw new InvalidOperationException("Property " + keyProperty.Name + " not found.");

			var targetType = Nullable.GetUnderlyingType(propertyInfo.PropertyType) ?? propertyInfo.PropertyType;
			propertyInfo.SetValue(entity, Convert.ChangeType(value, targetType));
		}
	}
}
