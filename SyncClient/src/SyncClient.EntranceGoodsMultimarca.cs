/*
 * Brings one store's entrance-goods aggregates from the sync API into the local database, one
 * aggregate at a time. Each aggregate holds a delivery document, an entrance good and their
 * detail, serial-number, distribution, movement and discount records. An aggregate is checked for
 * structural consistency and then takes one of three paths: a deleted document is voided, an
 * unchanged one is skipped, and otherwise its external keys are replaced and all parts are saved
 * inside a transaction. A failed aggregate is logged and the loop goes on. The per-store
 * IntegrationTimestamp moves forward only when every aggregate succeeded, so a partial run repeats
 * the same time window next time.
 */
using AutoMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using NLog;
using System;
using System.Collections.Generic;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using System.Transactions;
using System.Text.Json.Serialization;
using Entities;
using Dtos;
using Microsoft.Data.SqlClient;
using Entities.Entities;
using Microsoft.Extensions.Configuration;
using System.Linq;

namespace SyncClient
{
    public partial class SyncClient
    {
        /// <summary>
        /// Processes aggregates newer than the stored per-store timestamp, catching all exceptions
        /// so callers never see a failure. Only the timestamp row and the application log record
        /// the outcome.
        /// </summary>
        private async Task SyncInEntranceGoodsMultimarca(int targetStoreId)
        {
            try
            {
                _logger.LogInformation(
                    "Starting aggregated SyncInEntranceGoods for StoreId={StoreId}",
                    targetStoreId);

                // The timestamp row is per store, for example "EntranceGoods:7" for store 7, kept
                // apart from the plain "EntranceGoods" row used by SyncInEntranceGoods.
                string syncEntityName = $"EntranceGoods:{targetStoreId}";

                DateTime? lastUpdateTimeDT = await _context.IntegrationTimestamps
                    .AsNoTracking()
                    .Where(x => x.Partner == "IPOS" && x.EntityName == syncEntityName)
                    .Select(x => x.Timestamp)
                    .FirstOrDefaultAsync();

                DateTime lastUpdateTime = lastUpdateTimeDT ?? DateTime.UtcNow.AddDays(-300);

                string queryString =
                    $"lastUpdateTime={Uri.EscapeDataString(lastUpdateTime.ToString("o"))}";

                List<EntranceGoodsAggregateDto> aggregateDtos = await GetPagedDtos<EntranceGoodsAggregateDto>(
                    "EntranceGoods/Aggregates",
                    queryString,
                    targetStoreId);

                _logger.LogInformation(
                    "Downloaded {AggregateCount} EntranceGoods aggregates for StoreId={StoreId}",
                    aggregateDtos.Count,
                    targetStoreId);

                // An empty download is logged as a success but does not touch the timestamp.
                if (aggregateDtos.Count == 0)
                {
                    _logger.LogInformation(
                        "No EntranceGoods aggregates found after {LastUpdateTime}",
                        lastUpdateTime);
                    await WriteApplicationLogAsync(
                        "SyncInByExternalId",
                        "EntranceGoods",
                        "SyncIn for EntranceGoods completed successfully. DTOs processed: 0.",
                        isOk: true
                    );
                    return;
                }

                // The new timestamp is the largest delivery-document LastUpdateTime in the whole
                // download. It is computed before processing, and Max skips nulls. If every value
                // is null, the old timestamp is kept.
                DateTime maxLastUpdateTime = aggregateDtos
                    .Select(x => x.DeliveryDocument?.LastUpdateTime)
                    .Max() ?? lastUpdateTime;
                bool allAggregatesSucceeded = true;

                foreach (EntranceGoodsAggregateDto aggregateDto in aggregateDtos)
                {
                    Guid entranceGoodsId = aggregateDto.EntranceGood?.EntranceGoodsId ?? Guid.Empty;
                    Guid deliveryDocumentId = aggregateDto.DeliveryDocument?.DeliveryDocumentId ?? Guid.Empty;

                    _logger.LogInformation(
                        "Starting EntranceGoods aggregate {EntranceGoodsId} for DeliveryDocument {DeliveryDocumentId}",
                        entranceGoodsId,
                        deliveryDocumentId);

                    // An invalid aggregate is skipped but counts as a failure, so the timestamp
                    // stays put and the aggregate is downloaded again next run.
                    if (!TryValidateEntranceGoodsAggregateStructure(aggregateDto, out string validationMessage))
                    {
                        allAggregatesSucceeded = false;
                        _logger.LogWarning(
                            "Skipping EntranceGoods aggregate {EntranceGoodsId} because it is incomplete: {ValidationMessage}",
                            entranceGoodsId,
                            validationMessage);
                        continue;
                    }

                    // Clearing the tracker before each aggregate keeps entities from an earlier
                    // one out of this aggregate's SaveChangesAsync.
                    _context.ChangeTracker.Clear();

                    try
                    {
                        // A deleted delivery document runs only the void procedure in its own
                        // transaction. The LastUpdateTime skip check, key replacement and save are
                        // bypassed, so it is voided again on every run that downloads it.
                        if (aggregateDto.DeliveryDocument.DeleteTime != null)
                        {
                            await using IDbContextTransaction voidTransaction = await _context.Database.BeginTransactionAsync();

                            try
                            {
                                _logger.LogInformation(
                                    "Processing void/delete for DeliveryDocument {DeliveryDocumentId} in EntranceGoods aggregate {EntranceGoodsId}",
                                    deliveryDocumentId,
                                    entranceGoodsId);

                                await _context.Database.ExecuteSqlInterpolatedAsync(
                                    $"EXEC DeliveryDocumentsVoidDocument @DeliveryDocumentId = {deliveryDocumentId}");

                                await voidTransaction.CommitAsync();
                                _logger.LogInformation(
                                    "Saved void/delete for EntranceGoods aggregate {EntranceGoodsId}",
                                    entranceGoodsId);
                            }
                            catch
                            {
                                await voidTransaction.RollbackAsync();
                                _logger.LogWarning(
                                    "Rolled back void/delete for EntranceGoods aggregate {EntranceGoodsId}",
                                    entranceGoodsId);
                                throw;
                            }

                            continue;
                        }

                        // This check uses the downloaded DeliveryDocumentId, because key
                        // replacement has not yet run for this aggregate.
                        bool deliveryDocumentAlreadyProcessed =
                            await HasLocalDeliveryDocumentWithSameLastUpdateTimeAsync(
                                aggregateDto.DeliveryDocument.DeliveryDocumentId,
                                aggregateDto.DeliveryDocument.LastUpdateTime);

                        if (deliveryDocumentAlreadyProcessed)
                        {
                            _logger.LogInformation(
                                "Skipping EntranceGoods aggregate {EntranceGoodsId} for DeliveryDocument {DeliveryDocumentId} because the same LastUpdateTime already exists locally: {LastUpdateTime}",
                                entranceGoodsId,
                                deliveryDocumentId,
                                aggregateDto.DeliveryDocument.LastUpdateTime);
                            continue;
                        }

                        // Key replacement runs before the transaction begins. Any exception it
                        // raises falls into the per-aggregate catch and marks the run as not fully
                        // successful.
                        await ReplaceEntranceGoodsAggregateExternalKeysAsync(aggregateDto);

                        await using IDbContextTransaction transaction = await _context.Database.BeginTransactionAsync();

                        try
                        {
                            // A delete time on the entrance good is only logged. The aggregate is
                            // still saved like any other.
                            if (aggregateDto.EntranceGood.DeleteTime != null)
                            {
                                _logger.LogInformation(
                                    "Processing delete marker for EntranceGoods {EntranceGoodsId}",
                                    entranceGoodsId);
                            }

                            await SaveEntranceGoodsAggregateAsync(aggregateDto);
                            await transaction.CommitAsync();
                            _logger.LogInformation(
                                "Saved EntranceGoods aggregate {EntranceGoodsId} for DeliveryDocument {DeliveryDocumentId}",
                                entranceGoodsId,
                                deliveryDocumentId);
                        }
                        catch
                        {
                            // Rollback and rethrow send the error to the outer per-aggregate
                            // catch. That catch swallows it, so the loop moves on to the next
                            // aggregate.
                            await transaction.RollbackAsync();
                            _logger.LogWarning(
                                "Rolled back EntranceGoods aggregate {EntranceGoodsId}",
                                entranceGoodsId);
                            throw;
                        }
                    }
                    catch (Exception exDto)
                    {
                        allAggregatesSucceeded = false;
                        _logger.LogError(
                            exDto,
                            "Failed to process EntranceGoods aggregate {EntranceGoodsId} for DeliveryDocument {DeliveryDocumentId}",
                            entranceGoodsId,
                            deliveryDocumentId);
                    }
                    finally
                    {
                        // This clear also runs after a failure, so half-attached entities from a
                        // rolled-back aggregate do not reach the next save.
                        _context.ChangeTracker.Clear();
                    }
                }

                // Any skipped or failed aggregate blocks the timestamp update. On the next run,
                // aggregates that were already saved are passed over by the LastUpdateTime check.
                if (!allAggregatesSucceeded)
                {
                    _logger.LogWarning(
                        "Aggregated SyncInEntranceGoods finished with failed or skipped aggregates; the synchronization timestamp was not updated");
                    return;
                }

                // This query is tracked, unlike the one at the start, so the changes to an
                // existing row are written by the SaveChangesAsync below.
                IntegrationTimestamp? integrationTimestamp = await _context.IntegrationTimestamps
                    .FirstOrDefaultAsync(x => x.Partner == "IPOS" && x.EntityName == syncEntityName);

                if (integrationTimestamp == null)
                {
                    integrationTimestamp = new IntegrationTimestamp
                    {
                        Partner = "IPOS",
                        EntityName = syncEntityName,
                        Timestamp = maxLastUpdateTime,
                        LastExecutionTime = DateTime.UtcNow,
                        LastExecutionNumber = 1
                    };

                    _context.IntegrationTimestamps.Add(integrationTimestamp);
                }
                else
                {
                    integrationTimestamp.Timestamp = maxLastUpdateTime;
                    integrationTimestamp.LastExecutionTime = DateTime.UtcNow;
                    // LastExecutionNumber counts runs that advanced the timestamp, starting at 1
                    // for a new row.
                    integrationTimestamp.LastExecutionNumber++;
                }

                await _context.SaveChangesAsync();

                _logger.LogInformation(
                    "Finished aggregated SyncInEntranceGoods successfully; synchronization timestamp advanced to {TimestampUtc}",
                    maxLastUpdateTime);
                await WriteApplicationLogAsync(
                    "SyncInByExternalId",
                    "EntranceGoods",
                    $"SyncIn for EntranceGoods completed successfully. DTOs processed: {aggregateDtos.Count}.",
                    isOk: true
                );
            }
            catch (Exception ex)
            {
                // This catch covers failures outside the per-aggregate loop, such as the download
                // or the timestamp save. Failures of the error log itself are only written to the
                // logger.
                _logger.LogError(ex, "Aggregated SyncInEntranceGoods failed; the synchronization timestamp was not updated");
                try
                {
                    await WriteApplicationLogAsync(
                        "SyncInByExternalId",
                        "SyncInEntranceGoods",
                        "Error during SyncIn for EntranceGoods: " + GetExceptionMessage(ex),
                        isOk: false
                    );
                }
                catch (Exception logException)
                {
                    _logger.LogError(logException, "Error writing ApplicationLog for SyncInEntranceGoods");
                }
            }
        }

        /// <summary>
        /// Calls ReplaceDtoExternalKeysWithInternalKeys once for each of the ten parts of the
        /// aggregate, always with throwOnMissing: true. The single headers are wrapped in
        /// collection expressions so they pass as one-element lists.
        /// </summary>
        private async Task ReplaceEntranceGoodsAggregateExternalKeysAsync(EntranceGoodsAggregateDto aggregateDto)
        {
            await ReplaceDtoExternalKeysWithInternalKeys<DeliveryDocumentDto, DeliveryDocument>(
                [aggregateDto.DeliveryDocument],
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<DeliveryDocumentDetailDto, DeliveryDocumentDetail>(
                aggregateDto.DeliveryDocumentDetails,
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<DeliveryDocumentSnDto, DeliveryDocumentSn>(
                aggregateDto.DeliveryDocumentSns,
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<EntranceGoodDto, EntranceGood>(
                [aggregateDto.EntranceGood],
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<EntranceGoodsDistributionDto, EntranceGoodsDistribution>(
                aggregateDto.EntranceGoodsDistributions,
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<EntranceGoodsOrderDetailDto, EntranceGoodsOrderDetail>(
                aggregateDto.EntranceGoodsOrderDetails,
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<EntranceGoodsOrderSnDto, EntranceGoodsOrderSn>(
                aggregateDto.EntranceGoodsOrderSns,
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<MovementDto, Movement>(
                aggregateDto.Movements,
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<MovementSnDto, MovementSn>(
                aggregateDto.MovementSns,
                throwOnMissing: true);

            await ReplaceDtoExternalKeysWithInternalKeys<MovementDiscountDto, MovementDiscount>(
                aggregateDto.MovementDiscounts,
                throwOnMissing: true);
        }

        /// <summary>
        /// Checks, in order, that headers and collections are present, that the ids are not empty,
        /// that the entrance good points to the document, that an active document has details, and
        /// that no part repeats an id. It then checks that every child references a parent inside
        /// this aggregate. The first failing check sets validationMessage and returns false.
        /// </summary>
        private bool TryValidateEntranceGoodsAggregateStructure(
            EntranceGoodsAggregateDto aggregateDto,
            out string validationMessage)
        {
            if (aggregateDto.EntranceGood == null || aggregateDto.DeliveryDocument == null)
            {
                validationMessage = "The EntranceGood or DeliveryDocument header is missing.";
                return false;
            }

            // Collections are checked for null before any Count or Select below uses them.
            if (aggregateDto.DeliveryDocumentDetails == null ||
                aggregateDto.DeliveryDocumentSns == null ||
                aggregateDto.EntranceGoodsDistributions == null ||
                aggregateDto.EntranceGoodsOrderDetails == null ||
                aggregateDto.EntranceGoodsOrderSns == null ||
                aggregateDto.Movements == null ||
                aggregateDto.MovementSns == null ||
                aggregateDto.MovementDiscounts == null)
            {
                validationMessage = "One or more aggregate collections are missing.";
                return false;
            }

            Guid entranceGoodsId = aggregateDto.EntranceGood.EntranceGoodsId;
            Guid deliveryDocumentId = aggregateDto.DeliveryDocument.DeliveryDocumentId;

            if (entranceGoodsId == Guid.Empty || deliveryDocumentId == Guid.Empty)
            {
                validationMessage = "The EntranceGood or DeliveryDocument identifier is empty.";
                return false;
            }

            if (aggregateDto.EntranceGood.DeliveryDocumentId != deliveryDocumentId)
            {
                validationMessage = "EntranceGood does not reference the aggregate DeliveryDocument.";
                return false;
            }

            // A deleted document may have no details, because it only goes through the void path.
            if (aggregateDto.DeliveryDocument.DeleteTime == null && aggregateDto.DeliveryDocumentDetails.Count == 0)
            {
                validationMessage = "An active DeliveryDocument has no details.";
                return false;
            }

            bool uniqueKeysAreInvalid =
                !HasUniqueKeys(aggregateDto.DeliveryDocumentDetails.Select(x => x.DeliveryDocumentDetailsId)) ||
                !HasUniqueKeys(aggregateDto.DeliveryDocumentSns.Select(x => x.DeliveryDocumentSnid)) ||
                !HasUniqueKeys(aggregateDto.EntranceGoodsDistributions.Select(x => x.EntranceGoodsDistributionId)) ||
                !HasUniqueKeys(aggregateDto.EntranceGoodsOrderDetails.Select(x => x.EntranceGoodsOrderDetailId)) ||
                !HasUniqueKeys(aggregateDto.EntranceGoodsOrderSns.Select(x => x.EntranceGoodsOrderSnid)) ||
                !HasUniqueKeys(aggregateDto.Movements.Select(x => x.MovementId)) ||
                !HasUniqueKeys(aggregateDto.MovementSns.Select(x => x.MovementSnid)) ||
                !HasUniqueKeys(aggregateDto.MovementDiscounts.Select(x => x.MovementDiscountId));

            if (uniqueKeysAreInvalid)
            {
                validationMessage = "The aggregate contains duplicate entity identifiers.";
                return false;
            }

            HashSet<Guid> deliveryDocumentDetailIds = aggregateDto.DeliveryDocumentDetails
                .Select(x => x.DeliveryDocumentDetailsId)
                .ToHashSet();
            HashSet<Guid> entranceGoodsOrderDetailIds = aggregateDto.EntranceGoodsOrderDetails
                .Select(x => x.EntranceGoodsOrderDetailId)
                .ToHashSet();
            HashSet<Guid> movementIds = aggregateDto.Movements
                .Select(x => x.MovementId)
                .ToHashSet();

            if (aggregateDto.DeliveryDocumentDetails.Any(x => x.DeliveryDocumentId != deliveryDocumentId))
            {
                validationMessage = "A DeliveryDocumentDetail references another DeliveryDocument.";
                return false;
            }

            // A delivery-document SN with a null detail id is rejected, as is one whose detail is
            // not in this aggregate.
            if (aggregateDto.DeliveryDocumentSns.Any(x =>
                x.DeliveryDocumentDetailsId == null ||
                !deliveryDocumentDetailIds.Contains(x.DeliveryDocumentDetailsId.Value)))
            {
                validationMessage = "A DeliveryDocumentSN references a detail outside the aggregate.";
                return false;
            }

            if (aggregateDto.EntranceGoodsOrderDetails.Any(x => x.EntranceGoodsId != entranceGoodsId))
            {
                validationMessage = "An EntranceGoodsOrderDetail references another EntranceGood.";
                return false;
            }

            if (aggregateDto.EntranceGoodsOrderSns.Any(x =>
                x.EntranceGoodsOrderDetailId == null ||
                !entranceGoodsOrderDetailIds.Contains(x.EntranceGoodsOrderDetailId.Value)))
            {
                validationMessage = "An EntranceGoodsOrderSN references a detail outside the aggregate.";
                return false;
            }

            // A distribution is rejected only when it matches neither the entrance good nor the
            // delivery document. A match on either one is enough.
            if (aggregateDto.EntranceGoodsDistributions.Any(x =>
                x.EntranceGoodsId != entranceGoodsId &&
                x.DeliveryDocumentId != deliveryDocumentId))
            {
                validationMessage = "An EntranceGoodsDistribution references data outside the aggregate.";
                return false;
            }

            // A movement passes if at least one of its three detail links points to a detail in
            // this aggregate. It fails only when all three are null or point outside.
            if (aggregateDto.Movements.Any(x =>
                (x.DeliveryDocumentDetailsId == null || !deliveryDocumentDetailIds.Contains(x.DeliveryDocumentDetailsId.Value)) &&
                (x.EntranceGoodsDeliveryDetailId == null || !deliveryDocumentDetailIds.Contains(x.EntranceGoodsDeliveryDetailId.Value)) &&
                (x.EntranceGoodsOrderDetailId == null || !entranceGoodsOrderDetailIds.Contains(x.EntranceGoodsOrderDetailId.Value))))
            {
                validationMessage = "A Movement is not linked to a detail in the aggregate.";
                return false;
            }

            if (aggregateDto.MovementSns.Any(x => !movementIds.Contains(x.MovementId)) ||
                aggregateDto.MovementDiscounts.Any(x => !movementIds.Contains(x.MovementId)))
            {
                validationMessage = "A Movement dependent references a Movement outside the aggregate.";
                return false;
            }

            validationMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Compares the count with the distinct count under default equality. [a, b, a] gives 3
        /// against 2, so the result is false, while an empty list gives true.
        /// </summary>
        private static bool HasUniqueKeys<TKey>(IEnumerable<TKey> keys)
        {
            List<TKey> keyList = keys.ToList();
            return keyList.Count == keyList.Distinct().Count();
        }

        /// <summary>
        /// Runs with AsNoTracking, so this existence check attaches nothing that could be saved
        /// with the aggregate.
        /// </summary>
        private async Task<bool> HasLocalDeliveryDocumentWithSameLastUpdateTimeAsync(
            Guid deliveryDocumentId,
            DateTime? lastUpdateTime)
        {
            return await _context.DeliveryDocuments
                .AsNoTracking()
                .AnyAsync(x => x.DeliveryDocumentId == deliveryDocumentId && x.LastUpdateTime == lastUpdateTime);
        }

        /// <summary>
        /// Must run inside the caller's transaction. The SaveChangesAsync call writes whatever the
        /// preceding calls left tracked, and the two SN steps run after it, once those rows exist.
        /// </summary>
        private async Task SaveEntranceGoodsAggregateAsync(EntranceGoodsAggregateDto aggregateDto)
        {
            // Save order per FK dependencies.
            await SaveDeliveryDocumentAsync(aggregateDto.DeliveryDocument);
            await SaveDeliveryDocumentDetailsAsync(aggregateDto.DeliveryDocumentDetails);
            await SaveEntranceGoodAsync(aggregateDto.EntranceGood);
            await SaveEntranceGoodsDistributionsInsertOnlyAsync(aggregateDto.EntranceGoodsDistributions);
            await SaveEntranceGoodsOrderDetailsInsertOnlyAsync(aggregateDto.EntranceGoodsOrderDetails);
            await SaveMovementsAsync(aggregateDto.Movements);

            await SaveMovementSnsInsertOnlyAsync(aggregateDto.MovementSns);
            await SaveMovementDiscountsInsertOnlyAsync(aggregateDto.MovementDiscounts);
            await _context.SaveChangesAsync();

            await SaveDeliveryDocumentSnsAsync(aggregateDto.DeliveryDocumentSns);
            await SaveEntranceGoodsOrderSnsInsertOnlyAsync(aggregateDto.EntranceGoodsOrderSns);
        }

        /// <summary>
        /// The query is tracked, so mapping onto an existing entity is picked up as a modification.
        /// A new document is mapped into a fresh instance and added. Nothing is saved here, because
        /// SaveEntranceGoodsAggregateAsync saves later.
        /// </summary>
        private async Task SaveDeliveryDocumentAsync(DeliveryDocumentDto dto)
        {
            DeliveryDocument? entity = await _context.DeliveryDocuments
                .FirstOrDefaultAsync(x => x.DeliveryDocumentId == dto.DeliveryDocumentId);

            if (entity == null)
            {
                entity = _mapper.Map<DeliveryDocument>(dto);
                _context.DeliveryDocuments.Add(entity);
            }
            else
            {
                _mapper.Map(dto, entity);
            }
        }
    }
}
