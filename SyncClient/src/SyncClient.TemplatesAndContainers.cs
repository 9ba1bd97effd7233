/*
 * Pulls reference and command data from a remote HQ API into the local EF Core database: update
 * commands and their per-store status rows, externally created movements, item templates, product
 * containers and product images. Most sync methods derive a cutoff time from the newest local
 * ModifyTime, or from a stored per-store integration timestamp, fetch changed DTOs with GetBigDtos
 * and persist them with UpsertDtos. Child collections such as template and container details are
 * detached from their parents and written after them, so parent rows exist first. Update commands
 * run as raw SQL on a separate local connection, and each outcome is recorded against this
 * client's store and cash register. The Multimarca variants need storeId to be configured, rewrite
 * keys through ReplaceDtoExternalKeysWithInternalKeys and write outcomes to the application log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Threading.Tasks;
using AutoMapper;
using Dtos;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Logging;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Upserts commands by primary key. Existing rows have their four fields overwritten and
        /// saved first; brand-new rows are then inserted in a separate step that keeps their
        /// incoming ids. An empty list leads to one SaveChanges with nothing pending, followed by
        /// the early return.
        /// </summary>
        private async Task UpsertLocalUpdateCommands(List<UpdateCommandDto> commands)
        {
            var newEntities = new List<UpdateCommand>();

            foreach (var commandDto in commands)
            {
                // FindAsync looks up by primary key, checking entities already tracked by the
                // context before querying the database.
                var entity = await _context.UpdateCommands.FindAsync(commandDto.UpdateCommandId);

                if (entity == null)
                {
                    // New entities are collected instead of added here, so they stay out of the
                    // first SaveChanges. That save runs without IDENTITY_INSERT, and SQL Server
                    // would assign fresh ids to them.
                    entity = _mapper.Map<UpdateCommand>(commandDto);
                    newEntities.Add(entity);
                    continue;
                }

                entity.CommandText = commandDto.CommandText;
                entity.Notes = commandDto.Notes;
                entity.CreateTime = commandDto.CreateTime;
                entity.DatabaseName = commandDto.DatabaseName;
            }

            // Persists only the changes to commands that already existed locally.
            await _context.SaveChangesAsync();

            if (newEntities.Count == 0)
                return;

            // IDENTITY_INSERT is a session setting, so the ON statement, the insert and the OFF
            // statement must share one connection; the open transaction holds that connection for
            // all three.
            await using var transaction = await _context.Database.BeginTransactionAsync();

            try
            {
                // Lets the explicit UpdateCommandId values from the DTOs go into the identity
                // column, so local ids equal the incoming ids that UpdateCommandStore rows carry.
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.UpdateCommands ON");
                _context.UpdateCommands.AddRange(newEntities);
                await _context.SaveChangesAsync();
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.UpdateCommands OFF");
                await transaction.CommitAsync();
            }
            catch
            {
                // Switches identity insert off before rolling back, so the session is not left
                // with it on, then rethrows the original exception.
                await _context.Database.ExecuteSqlRawAsync("SET IDENTITY_INSERT dbo.UpdateCommands OFF");
                await transaction.RollbackAsync();
                throw;
            }
        }

        /// <summary>
        /// Upserts per-store status rows keyed by store, cash register and command id. New rows are
        /// added as mapped. Existing rows are skipped once they have a local ExecuteTime, so IsOk
        /// and ErrorMessage recorded by MarkUpdateCommandStoreExecuted are not overwritten by
        /// incoming data. All changes are saved in one SaveChanges at the end.
        /// </summary>
        private async Task UpsertLocalUpdateCommandStores(List<UpdateCommandStoreDto> stores)
        {
            foreach (var storeDto in stores)
            {
                // FindAsync needs the composite key values in the entity's key order.
                var entity = await _context.UpdateCommandStores.FindAsync(
                    storeDto.StoreId,
                    storeDto.CashRegister,
                    storeDto.UpdateCommandId
                );

                if (entity == null)
                {
                    entity = _mapper.Map<UpdateCommandStore>(storeDto);
                    _context.UpdateCommandStores.Add(entity);
                    continue;
                }

                if (entity.ExecuteTime.HasValue)
                    continue;

                entity.IsOk = storeDto.IsOk;
                entity.ErrorMessage = storeDto.ErrorMessage;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Runs a command's SQL text against the local SQL Server and returns the affected-row
        /// count from ExecuteNonQuery, which is -1 when the batch reports no row counts.
        /// </summary>
        private async Task<int> ExecuteUpdateCommand(UpdateCommandDto command)
        {
            var connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");
            // A null, empty or whitespace DatabaseName falls back to the fixed default database
            // name.
            var databaseName = string.IsNullOrWhiteSpace(command.DatabaseName)
                ? "MELRATRA"
                : command.DatabaseName;

            // Uses its own SqlConnection rather than the context's, so the USE below does not
            // change the database of the connection EF Core works with.
            await using var connection = new SqlConnection(connectionString);
            await connection.OpenAsync();

            await using var sqlCommand = connection.CreateCommand();
            sqlCommand.CommandType = System.Data.CommandType.Text;
            // The timeout is in seconds, so a command may run for up to one hour.
            sqlCommand.CommandTimeout = 3600;
            // A database name cannot be a parameter, so it goes through QuoteSqlIdentifier. The
            // command text is passed as a parameter and run by dynamic EXEC, which executes it in
            // the database selected by USE.
            sqlCommand.CommandText =
                "USE " + QuoteSqlIdentifier(databaseName) + "; EXEC (@CommandText);";
            // A size of -1 maps to varchar(max), so long command texts are not cut off.
            sqlCommand.Parameters.Add("@CommandText", System.Data.SqlDbType.VarChar, -1).Value = command.CommandText;

            return await sqlCommand.ExecuteNonQueryAsync();
        }

        /// <summary>
        /// Records that a command was executed for this client's store and cash register, creating
        /// the status row if it is missing, then writes an application log entry. A null storeId or
        /// cashRegister makes .Value throw InvalidOperationException. Convert.ToByte throws
        /// OverflowException if the cash register number does not fit in a byte.
        /// </summary>
        private async Task MarkUpdateCommandStoreExecuted(int updateCommandId, bool isOk, string? errorMessage)
        {
            // Local time, not UTC, is stored. Once ExecuteTime is set,
            // UpsertLocalUpdateCommandStores stops overwriting this row.
            var executeTime = DateTime.Now;
            var normalizedErrorMessage = NormalizeUpdateCommandErrorMessage(errorMessage);
            var entity = await _context.UpdateCommandStores.FindAsync(storeId!.Value, Convert.ToByte(cashRegister!.Value), updateCommandId);

            if (entity == null)
            {
                entity = new UpdateCommandStore
                {
                    StoreId = storeId!.Value,
                    CashRegister = Convert.ToByte(cashRegister!.Value),
                    UpdateCommandId = updateCommandId
                };
                _context.UpdateCommandStores.Add(entity);
            }

            entity.ExecuteTime = executeTime;
            entity.IsOk = isOk;
            entity.ErrorMessage = normalizedErrorMessage;
            await _context.SaveChangesAsync();

            // On success with no message, the log entry gets an empty string.
            await WriteApplicationLogAsync(
                "ExecuteUpdateCommands",
                "UpdateCommands",
                normalizedErrorMessage ?? string.Empty,
                isOk);
        }

        /// <summary>
        /// Maps null or blank messages to null and caps others at 500 characters. For example, a
        /// 620-character message keeps its first 500, and "   " becomes null.
        /// </summary>
        private static string? NormalizeUpdateCommandErrorMessage(string? errorMessage)
        {
            if (string.IsNullOrWhiteSpace(errorMessage))
            {
                return null;
            }

            return errorMessage.Length > 500
                ? errorMessage.Substring(0, 500)
                : errorMessage;
        }

        /// <summary>
        /// Fetches movements whose creating store differs from the store that owns them, starting
        /// from the newest ModifyTime among such local rows.
        /// </summary>
        private async Task SyncInExternalMovements()
        {
            var url = "Movements\\ExternalMovements";

            //get last update time
            var last = _context.Movements
                .Where(x => x.CreateStoreId != null && x.CreateStoreId != x.StoreId)
                .Max(x => x.ModifyTime);
            // Max over a nullable ModifyTime yields null when no rows match, so the first sync
            // starts from the default time.
            var lastUpdateTime = last ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
            // The round-trip "o" format keeps fractional seconds and any offset. Escaping is
            // needed because the value contains ':' and may contain '+'.
            url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));

            var dtos = await GetBigDtos<MovementDto, Movement>(url);

            //Persist in the database
            await UpsertDtos<MovementDto, Movement>(
                "Movements",
                dto => new object[] { dto.MovementId },
                false, dtos);
        }

        /// <summary>
        /// Fails before any network call when storeId is not configured.
        /// </summary>
        private async Task SyncInExternalMovementsMultimarca()
        {
            if (!storeId.HasValue)
                throw new InvalidOperationException("StoreId is not configured in database extended properties.");

            await SyncInExternalMovementsMultimarca(storeId.Value);
        }

        /// <summary>
        /// Per-store variant whose cutoff considers only movements owned by targetStoreId.
        /// Exceptions are logged and not rethrown, so a failure does not stop the caller, and
        /// failures while writing the log are caught as well.
        /// </summary>
        private async Task SyncInExternalMovementsMultimarca(int targetStoreId)
        {
            try
            {
                var url = "Movements\\ExternalMovements";

                //get last update time
                var last = _context.Movements
                    .Where(x => x.CreateStoreId != null && x.CreateStoreId != x.StoreId && x.StoreId == targetStoreId)
                    .Max(x => x.ModifyTime);
                var lastUpdateTime = last ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));

                var dtos = await GetBigDtos<MovementDto, Movement>(url, targetStoreId: targetStoreId);

                // An empty result ends early with a success log entry and skips key replacement
                // and the upsert.
                if (dtos.Count == 0)
                {
                    _logger.LogInformation("No ExternalMovements to sync for StoreId={StoreId}.", targetStoreId);
                    await WriteApplicationLogAsync(
                        nameof(SyncInExternalMovementsMultimarca),
                        "ExternalMovements",
                        "No ExternalMovements to sync.",
                        true);
                    return;
                }

                // Keys in the DTOs are rewritten before they are matched against local rows by
                // MovementId.
                await ReplaceDtoExternalKeysWithInternalKeys<MovementDto, Movement>(dtos, false);

                //Persist in the database
                await UpsertDtos<MovementDto, Movement>(
                    "Movements",
                    dto => new object[] { dto.MovementId },
                    false, dtos);

                await WriteApplicationLogAsync(
                    nameof(SyncInExternalMovementsMultimarca),
                    "ExternalMovements",
                    $"SyncIn for ExternalMovements completed successfully. DTOs processed: {dtos.Count}.",
                    true);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error during SyncInExternalMovementsMultimarca");
                try
                {
                    await WriteApplicationLogAsync(
                        nameof(SyncInExternalMovementsMultimarca),
                        "ExternalMovements",
                        "Error during SyncIn for ExternalMovements: " + GetExceptionMessage(ex),
                        false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for SyncInExternalMovementsMultimarca");
                }
            }
        }

        /// <summary>
        /// Runs the steps in order: fetch changed templates, split off their details, delete local
        /// templates missing at HQ, sync row types, upsert templates, then upsert details. Details
        /// are written after templates so their parent rows exist.
        /// </summary>
        private async Task SyncInItemTemplates()
        {
            var url = "ItemTemplates";

            //get last update time
            var last = _context.ItemTemplates.Max(x => x.ModifyTime);
            var lastUpdateTime = last ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
            url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));
            var dtos = await GetBigDtos<ItemTemplateDto, ItemTemplate>(url);

            CheckDtos(dtos, "ItemTemplates");
            // Details are collected before the parents' collections are cleared below, so they are
            // still available for the second upsert.
            var itemTemplateDetails = dtos.SelectMany(x => x.ItemTemplateDetails).ToList();

            // With the collection cleared, the template upsert does not also write the nested
            // details.
            foreach (var itemTemplateDto in dtos)
            {
                //Save ItemTemplateDetails separately
                itemTemplateDto.ItemTemplateDetails = null;
            }

            // Runs before the upsert. Templates arriving in this batch are not yet local, so the
            // delete cannot remove them.
            await DeleteItemTemplatesNotFoundInHQ();

            // Row types are synced before any templates or details are written.
            await SyncIn<ItemTemplateRowTypeDto, ItemTemplateRowType>("ItemTemplateRowTypes", dto => new object[] { dto.RowType });

            //Persist in the database
            await UpsertDtos<ItemTemplateDto, ItemTemplate>(
                "ItemTemplates",
                dto => new object[] { dto.ItemTemplateId },
                true, dtos);

            //Save ItemTemplateDetails separately
            await UpsertDtos<ItemTemplateDetailDto, ItemTemplateDetail>(
                "ItemTemplateDetails",
                dto => new object[] { dto.ItemTemplateDetailId },
                true, itemTemplateDetails);
        }

        //Delete ItemTemplates that are not found in the HQ
        private async Task DeleteItemTemplatesNotFoundInHQ()
        {
            // Fetches the full list of template ids from HQ, then deletes local details and
            // templates whose id is not in that list. A null or empty list returns without
            // deleting anything. Any failure, including a non-success status, is only logged, so
            // the calling sync continues.
            try
            {
                var response = await client.GetAsync($"ItemTemplates/Ids");
                var content = await response.Content.ReadAsStringAsync();
                _logger.LogInformation("Status: {Status}", response.StatusCode);
                _logger.LogInformation("Response: {Content}", content);

                // Status and body are logged before this check, so failed responses are recorded
                // before the exception.
                response.EnsureSuccessStatusCode();
                //Get all the ItemTemplateIds from the HQ
                var itemTemplatesIds = System.Text.Json.JsonSerializer.Deserialize<List<int>>(content, new System.Text.Json.JsonSerializerOptions());

                if (itemTemplatesIds == null || itemTemplatesIds.Count == 0) return;


                //Get the local ItemTemplates and ItemTemplateDetails that are not found in the HQ
                var sql = $@"
DELETE FROM ItemTemplateDetails where ItemTemplateId NOT IN({string.Join(",", itemTemplatesIds)}) ";

                // Details are deleted before their templates in the same batch. The int ids are
                // joined as a plain list, so [3,7] becomes NOT IN(3,7).
                sql += $@"
DELETE FROM ItemTemplates where ItemTemplateId NOT IN({string.Join(",", itemTemplatesIds)})";

                // Both DELETEs run as one raw batch, outside the change tracker.
                await _context.Database.ExecuteSqlRawAsync(sql);

            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
            }
        }

        /// <summary>
        /// Same flow as SyncInItemTemplates, but template keys are rewritten before the upsert.
        /// Errors go to the application log and are not rethrown; _logger is used only if writing
        /// that log fails.
        /// </summary>
        private async Task SyncInItemTemplatesMultimarca()
        {
            try
            {
                var url = "ItemTemplates";

                //get last update time
                var last = _context.ItemTemplates.Max(x => x.ModifyTime);
                var lastUpdateTime = last ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
                url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));
                var dtos = await GetBigDtos<ItemTemplateDto, ItemTemplate>(url);

                CheckDtos(dtos, "ItemTemplates");
                var itemTemplateDetails = dtos.SelectMany(x => x.ItemTemplateDetails).ToList();

                foreach (var itemTemplateDto in dtos)
                {
                    //Save ItemTemplateDetails separately
                    itemTemplateDto.ItemTemplateDetails = null;
                }

                await DeleteItemTemplatesNotFoundInHQ();

                await SyncIn<ItemTemplateRowTypeDto, ItemTemplateRowType>("ItemTemplateRowTypes", dto => new object[] { dto.RowType });

                // Only the template DTOs are rewritten here; the collected details are not.
                await ReplaceDtoExternalKeysWithInternalKeys<ItemTemplateDto, ItemTemplate>(dtos, false);

                //Persist in the database
                await UpsertDtos<ItemTemplateDto, ItemTemplate>(
                    "ItemTemplates",
                    dto => new object[] { dto.ItemTemplateId },
                    true, dtos);

                //Save ItemTemplateDetails separately
                await UpsertDtos<ItemTemplateDetailDto, ItemTemplateDetail>(
                    "ItemTemplateDetails",
                    dto => new object[] { dto.ItemTemplateDetailId },
                    true, itemTemplateDetails);
            }
            catch (Exception ex)
            {
                try
                {
                    await WriteApplicationLogAsync("SyncInByExternalId", "SyncInItemTemplates",
                      "Error during SyncIn for ItemTemplates  : " + GetExceptionMessage(ex), false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for SyncInItemTemplates");
                }

            }
        }

        /// <summary>
        /// Uses the newest local ModifyTime as the cutoff, deletes every local detail of the
        /// incoming containers, then upserts the containers. Unlike the per-store variant, the
        /// nested details stay on the DTOs passed to UpsertDtos.
        /// </summary>
        private async Task SyncInProductContainers()
        {
            var url = "ProductContainers";

            //get last update time
            var last = _context.ProductContainers.Max(x => x.ModifyTime);
            var lastUpdateTime = last ?? TableUpdateSyncDefinitions.DefaultLastUpdateTime;
            url += "?lastUpdateTime=" + Uri.EscapeDataString(lastUpdateTime.ToString("o"));

            var dtos = await GetBigDtos<ProductContainerDto, ProductContainer>(url);
            CheckDtos(dtos, "ProductContainers");

            // Clearing existing details first means details removed at HQ do not remain locally.
            await DeleteProductContainerDetails(dtos.Select(x => x.ProductContainerId).Distinct().ToList());

            //Persist in the database
            await UpsertDtos<ProductContainerDto, ProductContainer>(
                "ProductContainers",
                dto => [dto.ProductContainerId],
                false, dtos);
        }

        /// <summary>
        /// Loads and removes all detail rows of the given containers, then saves. Contains is
        /// translated to an SQL IN, and an empty list matches no rows.
        /// </summary>
        private async Task DeleteProductContainerDetails(List<Guid> productContainerIds)
        {
            var details = await _context.Set<ProductContainerDetail>().Where(x => productContainerIds.Contains(x.ProductContainerId)).ToListAsync();
            _context.RemoveRange(details);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Fails before any query when storeId is not configured.
        /// </summary>
        private async Task SyncInProductContainersMultimarca()
        {
            if (!storeId.HasValue)
                throw new InvalidOperationException("StoreId is not configured in database extended properties.");

            await SyncInProductContainersMultimarca(storeId.Value);
        }

        /// <summary>
        /// Keeps a separate cursor per store in an integration timestamp named like
        /// "ProductContainers:12", instead of using the local max ModifyTime. The cursor moves to
        /// UtcNow only after the writes succeed, so a failed run fetches the same window again.
        /// Errors are logged and rethrown.
        /// </summary>
        private async Task SyncInProductContainersMultimarca(int targetStoreId)
        {
            try
            {
                var tableName = "ProductContainers";
                var syncEntityName = $"{tableName}:{targetStoreId}";
                var integrationTimestamp = await GetOrCreateIntegrationTimestamp(syncEntityName, "IPOS");
                var lastUpdateTime = integrationTimestamp.Timestamp;
                var lastUpdateTimeUri = Uri.EscapeDataString(lastUpdateTime.ToString("o"));
                var url = $"{tableName}?lastUpdateTime={lastUpdateTimeUri}";
                // Optional filters are appended only when known. For example, store 12 with
                // company 3 and no cluster gives
                // "ProductContainers?lastUpdateTime=...&companyId=3&storeId=12".
                var distributionStoreClusterId = GetDistributionStoreClusterId(targetStoreId);
                var companyId = _context.Set<Store>()
                    .Where(s => s.StoreId == targetStoreId)
                    .Select(s => s.CompanyId)
                    .FirstOrDefault();

                if (distributionStoreClusterId.HasValue)
                    url += $"&distributionStoreClusterId={distributionStoreClusterId}";
                // FirstOrDefault yields 0 for an unknown store, so companyId is omitted in that
                // case.
                if (companyId != 0)
                    url += $"&companyId={companyId}";
                url += $"&storeId={targetStoreId}";
                if (cashRegister.HasValue)
                    url += $"&cashRegister={cashRegister}";

                _logger.LogInformation(
                    "Getting {TableName} for StoreId={StoreId}",
                    tableName,
                    targetStoreId);

                var dtos = await GetBigDtos<ProductContainerDto, ProductContainer>(
                    url,
                    targetStoreId: targetStoreId);

                CheckDtos(dtos, "ProductContainers");

                // An empty result still advances the cursor, so the same empty window is not
                // requested again.
                if (dtos == null || dtos.Count == 0)
                {
                    integrationTimestamp.Timestamp = DateTime.UtcNow;
                    await _context.SaveChangesAsync();
                    _logger.LogInformation("No ProductContainers to sync.");
                    return;
                }

                // Details are gathered only from containers that carry them, rewritten, and then
                // detached from their parents below.
                var productContainerDetails = dtos
                    .Where(x => x.ProductContainerDetails != null)
                    .SelectMany(x => x.ProductContainerDetails!)
                    .ToList();

                if (productContainerDetails.Count > 0)
                    await ReplaceDtoExternalKeysWithInternalKeys<ProductContainerDetailDto, ProductContainerDetail>(productContainerDetails, false);

                foreach (var dto in dtos)
                {
                    dto.ProductContainerDetails = null;
                }

                var incomingContainerIds = dtos
                    .Select(x => x.ProductContainerId)
                    .Distinct()
                    .ToList();

                // Existing details of the incoming containers are deleted and saved before the
                // upsert, so dropped details disappear and the sent ones are inserted fresh.
                if (incomingContainerIds.Count > 0)
                {
                    var existingDetailsToDelete = await _context.ProductContainerDetails
                        .Where(x => incomingContainerIds.Contains(x.ProductContainerId))
                        .ToListAsync();

                    if (existingDetailsToDelete.Count > 0)
                    {
                        _context.ProductContainerDetails.RemoveRange(existingDetailsToDelete);
                        await _context.SaveChangesAsync();
                    }
                }

                // Containers are written before details so the detail rows have their parents.
                await UpsertDtos<ProductContainerDto, ProductContainer>(
                    "ProductContainers",
                    dto => [dto.ProductContainerId],
                    false,
                    dtos
                );

                if (productContainerDetails.Count > 0)
                {
                    await UpsertDtos<ProductContainerDetailDto, ProductContainerDetail>(
                        "ProductContainerDetails",
                        dto => new object[] { dto.ProductContainerRowId },
                        true,
                        productContainerDetails);
                }

                // The cursor advances only after every write above has succeeded.
                integrationTimestamp.Timestamp = DateTime.UtcNow;
                await _context.SaveChangesAsync();

                _logger.LogInformation(
                    "Finished syncing ProductContainers. Containers: {ContainerCount}, Details: {DetailCount}",
                    dtos.Count,
                    productContainerDetails.Count);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error while syncing ProductContainers");
                try
                {
                    await WriteApplicationLogAsync(
                        "SyncIn",
                        "SyncInProductContainers",
                        "Error during SyncIn for ProductContainers: " + GetExceptionMessage(ex),
                        false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for SyncInProductContainers");
                }
                // Unlike the other Multimarca methods, this one rethrows after logging.
                throw;
            }
        }

        /// <summary>
        /// Syncs images by ModifyTime, recomputes the icon for every product that has any local
        /// image, then deletes local images missing at HQ. An exception in any step is logged and
        /// swallowed, and the remaining steps are skipped.
        /// </summary>
        public async Task SyncInProductImagesPOS()
        {
            try
            {
                await SyncInBigModifyTime<ProductImageDto, ProductImage>("ProductImages", dto => [dto.ProductImageId], x => x.ModifyTime, true);

                //Update Products Depending on the images
                await UpdateProductImageIconFromImagesAsync(await _context.ProductImages.Select(x => x.ProductId).Distinct().ToListAsync());

                //Delete Product images that are not in HQ
                await DeleteProductImagesNotFoundInHQ();
            }
            catch (Exception ex)
            {
                _logger.LogError($"Error with exception: {ex}");
            }
        }
    }
}
