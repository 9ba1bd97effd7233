/*
 * Writes downloaded aggregate rows into the local database and runs the update commands sent by
 * the sync API. Each Save method takes a list of DTOs and loads the matching local rows with one
 * key query. It then adds mapped new entities and either updates a few fields of existing ones or
 * leaves them alone. Most only stage changes on the shared _context and leave SaveChangesAsync to
 * the caller; the two serial-number tables are saved here with IDENTITY_INSERT so the DTO ids are
 * inserted as given. SyncInExecuteUpdateCommands downloads commands, runs the pending ones in
 * order and posts the outcomes through SyncOutUpdateCommandStores.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading.Tasks;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Adds unknown details and copies only RevealedQuantity into known ones. Nothing is saved
        /// here, so the caller's SaveChangesAsync commits both kinds of change.
        /// </summary>
        private async Task SaveDeliveryDocumentDetailsAsync(List<DeliveryDocumentDetailDto> dtos)
        {
            // Returns before querying when the list is empty; the other list methods below do the
            // same.
            if (dtos.Count == 0) return;

            // One query fetches every row already present by key (an IN list over the ids), so
            // each DTO is then matched in memory instead of being queried one by one.
            var ids = dtos.Select(x => x.DeliveryDocumentDetailsId).ToList();
            var existingEntities = await _context.DeliveryDocumentDetails
                .Where(x => ids.Contains(x.DeliveryDocumentDetailsId))
                .ToDictionaryAsync(x => x.DeliveryDocumentDetailsId);

            foreach (var dto in dtos)
            {
                if (!existingEntities.TryGetValue(dto.DeliveryDocumentDetailsId, out var entity))
                {
                    entity = _mapper.Map<DeliveryDocumentDetail>(dto);
                    _context.DeliveryDocumentDetails.Add(entity);
                }
                else
                {
                    entity.RevealedQuantity = dto.RevealedQuantity;
                }
            }
        }

        /// <summary>
        /// Works like the details method, but copies only IsRevealed into existing rows and saves
        /// at once.
        /// </summary>
        private async Task SaveDeliveryDocumentSnsAsync(List<DeliveryDocumentSnDto> dtos)
        {
            if (dtos.Count == 0) return;

            var ids = dtos.Select(x => x.DeliveryDocumentSnid).ToList();
            var existingEntities = await _context.DeliveryDocumentSns
                .Where(x => ids.Contains(x.DeliveryDocumentSnid))
                .ToDictionaryAsync(x => x.DeliveryDocumentSnid);

            bool hasInserts = false;
            foreach (var dto in dtos)
            {
                if (!existingEntities.TryGetValue(dto.DeliveryDocumentSnid, out var entity))
                {
                    entity = _mapper.Map<DeliveryDocumentSn>(dto);
                    _context.DeliveryDocumentSns.Add(entity);
                    hasInserts = true;
                }
                else
                {
                    entity.IsRevealed = dto.IsRevealed;
                }
            }

            // New rows carry their ids from the DTO, so they go through the IDENTITY_INSERT path;
            // updates alone need only a plain save. Either save commits everything tracked on
            // _context, including changes staged by earlier Save calls.
            if (hasInserts)
                await SaveChangesWithIdentityInsertAsync("dbo.DeliveryDocumentSN");
            else
                await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Upserts one goods entrance by id. A new row is mapped whole, while an existing one gets
        /// only its number and certification fields. Nothing is saved here.
        /// </summary>
        private async Task SaveEntranceGoodAsync(EntranceGoodDto dto)
        {
            var entity = await _context.EntranceGoods.FirstOrDefaultAsync(x => x.EntranceGoodsId == dto.EntranceGoodsId);
            if (entity == null)
            {
                entity = _mapper.Map<EntranceGood>(dto);
                _context.EntranceGoods.Add(entity);
                return;
            }

            entity.EntranceNumber = dto.EntranceNumber;
            entity.CertifyTime = dto.CertifyTime;
            entity.CertifyUserId = dto.CertifyUserId;
        }

        /// <summary>
        /// Insert-only: rows whose ids already exist are skipped and never touched, so later
        /// changes made on the server to such a row are not copied over.
        /// </summary>
        private async Task SaveEntranceGoodsDistributionsInsertOnlyAsync(List<EntranceGoodsDistributionDto> dtos)
        {
            if (dtos.Count == 0) return;

            var ids = dtos.Select(x => x.EntranceGoodsDistributionId).ToList();
            // Only the keys are selected, since existing rows are never changed.
            var existingIds = await _context.EntranceGoodsDistributions
                .Where(x => ids.Contains(x.EntranceGoodsDistributionId))
                .Select(x => x.EntranceGoodsDistributionId)
                .ToListAsync();
            var existingIdsSet = existingIds.ToHashSet();

            foreach (var dto in dtos)
            {
                if (!existingIdsSet.Contains(dto.EntranceGoodsDistributionId))
                    _context.EntranceGoodsDistributions.Add(_mapper.Map<EntranceGoodsDistribution>(dto));
            }
        }

        /// <summary>
        /// Same insert-only pattern as the distributions; nothing is saved here.
        /// </summary>
        private async Task SaveEntranceGoodsOrderDetailsInsertOnlyAsync(List<EntranceGoodsOrderDetailDto> dtos)
        {
            if (dtos.Count == 0) return;

            var ids = dtos.Select(x => x.EntranceGoodsOrderDetailId).ToList();
            var existingIds = await _context.EntranceGoodsOrderDetails
                .Where(x => ids.Contains(x.EntranceGoodsOrderDetailId))
                .Select(x => x.EntranceGoodsOrderDetailId)
                .ToListAsync();
            var existingIdsSet = existingIds.ToHashSet();

            foreach (var dto in dtos)
            {
                if (!existingIdsSet.Contains(dto.EntranceGoodsOrderDetailId))
                    _context.EntranceGoodsOrderDetails.Add(_mapper.Map<EntranceGoodsOrderDetail>(dto));
            }
        }

        /// <summary>
        /// Insert-only like the methods above, but saves with IDENTITY_INSERT when it added rows.
        /// When nothing was new it saves nothing and leaves the commit to the caller.
        /// </summary>
        private async Task SaveEntranceGoodsOrderSnsInsertOnlyAsync(List<EntranceGoodsOrderSnDto> dtos)
        {
            if (dtos.Count == 0) return;

            var ids = dtos.Select(x => x.EntranceGoodsOrderSnid).ToList();
            var existingIds = await _context.EntranceGoodsOrderSns
                .Where(x => ids.Contains(x.EntranceGoodsOrderSnid))
                .Select(x => x.EntranceGoodsOrderSnid)
                .ToListAsync();
            var existingIdsSet = existingIds.ToHashSet();

            bool hasInserts = false;
            foreach (var dto in dtos)
            {
                if (!existingIdsSet.Contains(dto.EntranceGoodsOrderSnid))
                {
                    _context.EntranceGoodsOrderSns.Add(_mapper.Map<EntranceGoodsOrderSn>(dto));
                    hasInserts = true;
                }
            }

            if (hasInserts)
                await SaveChangesWithIdentityInsertAsync("dbo.EntranceGoodsOrderSN");
        }

        /// <summary>
        /// Upserts movements. Existing rows get only time, entrance number, entrance date and
        /// cause; their other fields keep their local values.
        /// </summary>
        private async Task SaveMovementsAsync(List<MovementDto> dtos)
        {
            if (dtos.Count == 0) return;

            var ids = dtos.Select(x => x.MovementId).ToList();
            var existingEntities = await _context.Movements
                .Where(x => ids.Contains(x.MovementId))
                .ToDictionaryAsync(x => x.MovementId);

            foreach (var dto in dtos)
            {
                if (!existingEntities.TryGetValue(dto.MovementId, out var entity))
                {
                    entity = _mapper.Map<Movement>(dto);
                    _context.Movements.Add(entity);
                }
                else
                {
                    entity.MovementTime = dto.MovementTime;
                    entity.EntranceNumber = dto.EntranceNumber;
                    entity.EntranceDate = dto.EntranceDate;
                    entity.CauseId = dto.CauseId;
                }
            }
        }

        /// <summary>
        /// Insert-only, like the goods distribution method; nothing is saved here.
        /// </summary>
        private async Task SaveMovementSnsInsertOnlyAsync(List<MovementSnDto> dtos)
        {
            if (dtos.Count == 0) return;

            var ids = dtos.Select(x => x.MovementSnid).ToList();
            var existingIds = await _context.MovementSns
                .Where(x => ids.Contains(x.MovementSnid))
                .Select(x => x.MovementSnid)
                .ToListAsync();
            var existingIdsSet = existingIds.ToHashSet();

            foreach (var dto in dtos)
            {
                if (!existingIdsSet.Contains(dto.MovementSnid))
                    _context.MovementSns.Add(_mapper.Map<MovementSn>(dto));
            }
        }

        private async Task SaveMovementDiscountsInsertOnlyAsync(List<MovementDiscountDto> dtos)
        {
            if (dtos.Count == 0) return;

            var ids = dtos.Select(x => x.MovementDiscountId).ToList();
            var existingIds = await _context.MovementDiscounts
                .Where(x => ids.Contains(x.MovementDiscountId))
                .Select(x => x.MovementDiscountId)
                .ToListAsync();
            var existingIdsSet = existingIds.ToHashSet();

            foreach (var dto in dtos)
            {
                if (!existingIdsSet.Contains(dto.MovementDiscountId))
                    _context.MovementDiscounts.Add(_mapper.Map<MovementDiscount>(dto));
            }
        }

        /// <summary>
        /// Saves the tracked changes while the table's IDENTITY_INSERT is on, so the explicit ids
        /// of new rows are written. Only the two tables in the switch are accepted, and any other
        /// name throws before SQL is sent. The statements are fixed text, not built from the
        /// argument.
        /// </summary>
        private async Task SaveChangesWithIdentityInsertAsync(string tableName)
        {
            var (identityInsertOnSql, identityInsertOffSql) = tableName switch
            {
                "dbo.DeliveryDocumentSN" => ("SET IDENTITY_INSERT dbo.DeliveryDocumentSN ON", "SET IDENTITY_INSERT dbo.DeliveryDocumentSN OFF"),
                "dbo.EntranceGoodsOrderSN" => ("SET IDENTITY_INSERT dbo.EntranceGoodsOrderSN ON", "SET IDENTITY_INSERT dbo.EntranceGoodsOrderSN OFF"),
                _ => throw new InvalidOperationException("IDENTITY_INSERT is not allowed for aggregate table " + tableName + ".")
            };

            // The flag makes OFF run only if ON succeeded, and still run when the save throws, so
            // the setting is not left on for this table.
            bool identityInsertEnabled = false;
            try
            {
                await _context.Database.ExecuteSqlRawAsync(identityInsertOnSql);
                identityInsertEnabled = true;
                await _context.SaveChangesAsync();
            }
            finally
            {
                if (identityInsertEnabled)
                    await _context.Database.ExecuteSqlRawAsync(identityInsertOffSql);
            }
        }

        /// <summary>
        /// Runs the update commands for this store and cash register. It downloads the commands and
        /// their store rows, stores both locally, executes each pending one, records its outcome
        /// and uploads the outcomes. An error outside a single command's run is logged and written
        /// to ApplicationLog rather than thrown.
        /// </summary>
        public async Task SyncInExecuteUpdateCommands()
        {
            try
            {
                if (!storeId.HasValue || !cashRegister.HasValue)
                {
                    _logger.LogWarning("Skipping SyncInExecuteUpdateCommands because StoreId or CashRegister is not configured.");
                    return;
                }

                _logger.LogInformation("Starting SyncInExecuteUpdateCommands");
                await WriteApplicationLogAsync("ExecuteUpdateCommands", "UpdateCommands", "Begin executing UpdateCommands", true);

                // A null response body is treated as an empty list.
                var stores = await client.GetFromJsonAsync<List<UpdateCommandStoreDto>>($"UpdateCommandStores?storeId={storeId}&cashRegister={cashRegister}")
                    ?? new List<UpdateCommandStoreDto>();
                var commands = await client.GetFromJsonAsync<List<UpdateCommandDto>>($"UpdateCommands?storeId={storeId}&cashRegister={cashRegister}")
                    ?? new List<UpdateCommandDto>();

                // Commands are stored before the store rows that refer to them by UpdateCommandId.
                await UpsertLocalUpdateCommands(commands);
                await UpsertLocalUpdateCommandStores(stores);

                // ToDictionary throws on a repeated UpdateCommandId, which ends the whole run in
                // the outer catch.
                var commandsById = commands.ToDictionary(x => x.UpdateCommandId);
                // Pending means not yet executed. Rows run in order of their command's CreateTime,
                // and a row whose command is missing sorts last through DateTime.MaxValue. For
                // example, commands created at 09:00 and 08:00 plus one missing run as 08:00,
                // 09:00, then the missing one.
                var pendingStores = stores
                    .Where(x => !x.ExecuteTime.HasValue)
                    .OrderBy(x => commandsById.TryGetValue(x.UpdateCommandId, out var pendingCommand)
                        ? pendingCommand.CreateTime
                        : DateTime.MaxValue)
                    .ToList();

                if (pendingStores.Count == 0)
                {
                    _logger.LogInformation("No update command found.");
                }

                foreach (var store in pendingStores)
                {
                    // A row whose command was not in the download is marked failed with a message
                    // instead of being run.
                    if (!commandsById.TryGetValue(store.UpdateCommandId, out var command))
                    {
                        await MarkUpdateCommandStoreExecuted(store.UpdateCommandId, false, "UpdateCommand was not received from SyncApi.");
                        continue;
                    }

                    // Each command's failure is caught on its own, so a bad command is marked
                    // failed with its message and the loop goes on.
                    try
                    {
                        _logger.LogInformation("Executing update command {UpdateCommandId}", command.UpdateCommandId);
                        int rowsAffected = await ExecuteUpdateCommand(command);
                        // The result text records the row count returned by ExecuteUpdateCommand.
                        await MarkUpdateCommandStoreExecuted(command.UpdateCommandId, true, $"RowCount = {rowsAffected}");
                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Error executing update command {UpdateCommandId}", command.UpdateCommandId);
                        await MarkUpdateCommandStoreExecuted(command.UpdateCommandId, false, GetExceptionMessage(ex));
                    }
                }

                // Uploads the outcomes just marked, plus any left untransferred from earlier runs.
                await SyncOutUpdateCommandStores();
                await WriteApplicationLogAsync("ExecuteUpdateCommands", "UpdateCommands", "End executing UpdateCommands", true);
                _logger.LogInformation("Ended SyncInExecuteUpdateCommands");
            }
            catch (Exception ex)
            {
                _logger.LogInformation(ex, "Error downloading UpdateCommands");
                _logger.LogError(ex, "Error downloading UpdateCommands");
                try
                {
                    // Clear drops whatever the failed step left tracked, so the log entry is
                    // written on a context without those changes.
                    _context.ChangeTracker.Clear();
                    await WriteApplicationLogAsync("SyncIn", "UpdateCommands", "Error during SyncIn for UpdateCommands: " + ex.Message, false);
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for UpdateCommands");
                }
            }
        }

        /// <summary>
        /// Uploads each executed, not yet transferred store row of this store and cash register.
        /// </summary>
        public async Task SyncOutUpdateCommandStores()
        {
            if (!storeId.HasValue || !cashRegister.HasValue)
            {
                _logger.LogWarning("Skipping SyncOutUpdateCommandStores because StoreId or CashRegister is not configured.");
                return;
            }

            var entities = await _context.UpdateCommandStores
                .Where(x => x.StoreId == storeId.Value
                    && x.CashRegister == cashRegister.Value
                    && x.ExecuteTime != null
                    && x.TransferTime == null)
                .ToListAsync();

            int syncedCount = 0;
            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<UpdateCommandStoreDto>(entity);
                    var result = await client.PostAsJsonAsync("UpdateCommandStores", dto, _jsonOptions);
                    // Only a success status stamps TransferTime with local time. A failed or
                    // throwing post leaves it null, so the row is picked up again on the next run.
                    if (result.IsSuccessStatusCode)
                    {
                        entity.TransferTime = DateTime.Now;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(await result.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Exception syncing UpdateCommandStores with UpdateCommandId={UpdateCommandId}", entity.UpdateCommandId);
                }
            }

            // A single save at the end persists all the stamps; if it is not reached, rows already
            // posted are posted again next time.
            await _context.SaveChangesAsync();
            // Logs how many of the selected rows were uploaded, for example 3 of 4.
            await WriteSyncOutApplicationLogAsync("UpdateCommandStores", syncedCount, entities.Count);
        }

        /// <summary>
        /// Downloads store rows for other stores under the same cash register number and stores
        /// them locally, without running them or fetching their commands.
        /// </summary>
        private async Task SyncInUpdateCommandStoresForStoresOnly(IEnumerable<int> targetStoreIds)
        {
            if (!cashRegister.HasValue)
            {
                _logger.LogWarning("Skipping secondary UpdateCommandStores download because CashRegister is not configured.");
                return;
            }

            // Drops this client's own store (none is dropped when storeId is unset), removes
            // repeats and sorts the rest. For example, [7,5,3,7] with storeId 5 gives [3,7].
            var secondaryStoreIds = targetStoreIds
                .Where(targetStoreId => !storeId.HasValue || targetStoreId != storeId.Value)
                .Distinct()
                .OrderBy(targetStoreId => targetStoreId)
                .ToList();

            if (secondaryStoreIds.Count == 0) return;

            _logger.LogInformation("Downloading UpdateCommandStores for secondary company stores: {StoreIds}", string.Join(",", secondaryStoreIds));

            foreach (int targetStoreId in secondaryStoreIds)
            {
                // Each store is fetched and upserted in turn; an exception stops the remaining
                // stores and reaches the caller.
                var stores = await client.GetFromJsonAsync<List<UpdateCommandStoreDto>>($"UpdateCommandStores?storeId={targetStoreId}&cashRegister={cashRegister}")
                    ?? new List<UpdateCommandStoreDto>();
                await UpsertLocalUpdateCommandStores(stores);
                _logger.LogInformation("Downloaded {Count} UpdateCommandStores for secondary StoreId={StoreId}", stores.Count, targetStoreId);
            }
        }
    }
}
