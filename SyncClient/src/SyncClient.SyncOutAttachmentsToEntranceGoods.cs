/*
 * Pushes locally pending rows to a remote HTTP service, one row per POST. Each sync method selects
 * rows still lacking a transfer stamp, maps each row to a DTO with the shared `_mapper`, and logs
 * its JSON. It then posts the DTO to a relative endpoint on the shared `client`, stamps the row on
 * a success status, saves through `_context`, and records synced versus found counts with
 * `WriteSyncOutApplicationLogAsync`. Rows that fail or throw are logged and left unstamped, so the
 * next run selects them again. The entrance-goods path also runs key replacement on the DTOs and
 * stamps them with server time. After each successful entrance good it pushes pending movements
 * for the same store.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace SyncClient;

public partial class SyncClient
{
    /// <summary>
    /// Selects every unsent attachment with no store filter, so attachments of all stores in the
    /// local database are posted.
    /// </summary>
    private async Task SyncOutAttachments()
    {
        _logger.LogInformation("Starting SyncOutStoreOrders");

        List<Entities.Entities.Attachment> entities = await _context.Attachments
            .Where(x => x.TransferTime == null)
            .ToListAsync();

        int syncedCount = 0;

        _logger.LogInformation($"Found {entities.Count} attachments to sync");

        foreach (var entity in entities)
        {
            try
            {
                AttachmentDto dto = _mapper.Map<AttachmentDto>(entity);

                // Usa il tuo JsonSerializerOptions globale per restare coerente
                string json = JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                HttpResponseMessage result = await client.PostAsJsonAsync("Attachments", dto, _jsonOptions);

                if (result.IsSuccessStatusCode)
                {
                    _logger.LogInformation($"Attachment with id:{dto.AttachmentId} synced out successfully");

                    entity.TransferTime = DateTime.UtcNow;

                    syncedCount++;
                }
                else
                {

                    _logger.LogError(result.Content.ReadAsStringAsync().Result);
                }

                // Saving inside the loop persists each success stamp before the next POST, so an
                // exception on a later attachment cannot undo earlier progress. It also runs after
                // a failed response, when no entity has changed.
                await _context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception syncing Attachment with id:{entity.AttachmentId}: {ex.ToString()}");
            }
        }

        await _context.SaveChangesAsync();
        // Records the table name with synced and found counts. For example, 10 attachments found
        // with 7 accepted gives (7, 10).
        await WriteSyncOutApplicationLogAsync("Attachments", syncedCount, entities.Count);
    }

    private async Task SyncOutAuthorizations()
    {
        // An unconfigured store is treated as nothing to do and only logs a warning. The
        // Multimarca wrappers below throw in the same situation.
        if (storeId == null)
        {
            _logger.LogWarning("Skipping SyncOutAuthorizations because StoreId is not configured.");
            return;
        }

        int currentStoreId = storeId.Value;
        // Wraps the configured id into a one-element sequence so the multi-store overload handles
        // both callers.
        await SyncOutAuthorizations(new[] { currentStoreId });
    }

    private async Task SyncOutAuthorizations(IEnumerable<int> targetStoreIds)
    {
        // Duplicates are dropped before the list is used in the query's Contains filter. For
        // example, [3, 3, 5] becomes [3, 5].
        List<int> storeIds = targetStoreIds
            .Distinct()
            .ToList();

        // An empty list returns before any database query or HTTP call is made.
        if (storeIds.Count == 0)
        {
            _logger.LogInformation("Skipping SyncOutAuthorizations because no StoreIds were provided.");
            return;
        }

        // Hands the endpoint, a filtered query and the DTO key selector to the generic helper.
        // Only authorizations that are unsent and already used (UseTime set) qualify. Each must
        // belong to a target store as issuer or as the store where it was used. With storeIds [3],
        // a row with StoreId 5 and UseStoreId 3 qualifies.
        await SyncOutTable<AuthorizationDto, Authorization>(
               "Authorizations",
               _context.Authorizations.Where(x => x.TransferTime == null && x.UseTime != null && (storeIds.Contains(x.StoreId) || (x.UseStoreId != null && storeIds.Contains(x.UseStoreId.Value)))),
               dto => dto.AuthorizationId);
    }
    /// <summary>
    /// Includes Contact so the filter can require that the contact has already been transferred.
    /// Statuses whose contact is still unsent stay pending until SyncOutContacts has stamped that
    /// contact.
    /// </summary>
    private async Task SyncOutClinicalStatusMELRATRA()
    {
        _logger.LogInformation("Starting SyncOutClinicalStatusMELRATRA");

        List<ClinicalStatus> entities = await _context.ClinicalStatuses
            .Include(x => x.Contact)
            .Where(x => x.TransferTime == null)
            .Where(x => x.StoreId == storeId)
            .Where(x => x.Contact.TransferTime != null)
            .ToListAsync();

        int syncedCount = 0;

        _logger.LogInformation($"Found {entities.Count} ClinicalStatuses to sync");

        foreach (var entity in entities)
        {
            try
            {
                ClinicalStatusDto dto = _mapper.Map<ClinicalStatusDto>(entity);

                // Usa il tuo JsonSerializerOptions globale per restare coerente
                string json = System.Text.Json.JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                HttpResponseMessage result = await client.PostAsJsonAsync("ClinicalStatus", dto, _jsonOptions);

                if (result.IsSuccessStatusCode)
                {
                    _logger.LogInformation($"ClinicalStatus with id:{dto.ClinicalStatusId} synced out successfully");

                    entity.TransferTime = DateTime.UtcNow;

                    syncedCount++;
                }
                else
                {

                    _logger.LogError(result.Content.ReadAsStringAsync().Result);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError($"Exception syncing ClinicalStatus with id:{entity.ClinicalStatusId}: {ex.ToString()}");
            }
        }

        // Stamps are saved once after the loop, so all successes of this run persist together. If
        // this save throws, none of them are kept and those statuses are posted again next run.
        await _context.SaveChangesAsync();
        await WriteSyncOutApplicationLogAsync("ClinicalStatus", syncedCount, entities.Count);
    }

    /// <summary>
    /// Selects all unsent contact cluster details with no store filter.
    /// </summary>
    private async Task SyncOutContactClusterDetails()
    {
        _logger.LogInformation($"Starting {nameof(SyncOutContactClusterDetails)}");

        List<ContactClusterDetail> contactClusterDetailEntities = await _context.ContactClusterDetails
                                                                                    .Where(ccd => ccd.TransferTime == null)
                                                                                    .ToListAsync();

        int syncedCount = 0;

        _logger.LogInformation($"Found {contactClusterDetailEntities.Count} contact cluster details.");

        foreach (ContactClusterDetail contactClusterDetail in contactClusterDetailEntities)
        {
            try
            {
                ContactClusterDetailDto contactClusterDetailDto = _mapper.Map<ContactClusterDetailDto>(contactClusterDetail);

                // The logged JSON uses default serializer options while the POST below uses
                // `_jsonOptions`, so the log text may differ in naming or format from the body
                // actually sent.
                string json = JsonSerializer.Serialize(contactClusterDetailDto, (JsonSerializerOptions)null);
                _logger.LogInformation(json);

                var result = await client.PostAsJsonAsync("ContactClusterDetails", contactClusterDetailDto, _jsonOptions);

                if (result.IsSuccessStatusCode)
                {
                    _logger.LogInformation($"ContactClusterDetail with id:{contactClusterDetailDto.ContactClusterDetailId} synced successfully.");
                    // Uses the local clock, unlike the server time used by the entrance-goods
                    // path.
                    contactClusterDetail.TransferTime = DateTime.Now;

                    syncedCount++;
                }
                else
                    _logger.LogError($"Something went wrong when inserting contact cluster details with id:{contactClusterDetailDto.ContactClusterId} into HQ DB");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.ToString());
            }
        }

        await _context.SaveChangesAsync();
        await WriteSyncOutApplicationLogAsync("ContactClusterDetails", syncedCount, contactClusterDetailEntities.Count);
        _logger.LogInformation($"Ended {nameof(SyncOutContactClusterDetails)}");
    }

    /// <summary>
    /// Includes FidelityCard so the mapper has the related card loaded when building the
    /// ContactDto.
    /// </summary>
    public async Task SyncOutContacts()
    {
        _logger.LogInformation($"Starting {nameof(SyncOutContacts)}");

        List<Contact> contactEntities = await _context.Contacts.Where(x => x.TransferTime == null)
                                                                    .Include(x => x.FidelityCard)
                                                                    .ToListAsync();

        int syncedCount = 0;

        foreach (Contact entity in contactEntities)
        {
            try
            {
                ContactDto dto = _mapper.Map<ContactDto>(entity);

                string json = System.Text.Json.JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                // The configured store id travels in the query string rather than in the DTO body.
                HttpResponseMessage result = await client.PostAsJsonAsync($"Contacts?storeId={storeId}", dto, _jsonOptions);

                if (result.IsSuccessStatusCode)
                {
                    _logger.LogInformation($"Contact with ID {dto.ContactId} synced out");

                    entity.TransferTime = DateTime.Now;

                    syncedCount++;
                }
                else
                {
                    // On a non-success status the response body is logged and the contact stays
                    // unstamped for a later run.
                    _logger.LogError(result.Content.ReadAsStringAsync().Result);
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Something went wrong when inserting Contacts into HQ DB");
            }
        }

        await _context.SaveChangesAsync();
        await WriteSyncOutApplicationLogAsync("Contacts", syncedCount, contactEntities.Count);
        _logger.LogInformation($"Ended {nameof(SyncOutContacts)}");
    }

    /// <summary>
    /// Throws rather than skipping when no store is configured.
    /// </summary>
    private async Task SyncOutDeliveryDocumentsMultimarca()
    {
        if (storeId == null)
            throw new InvalidOperationException("StoreId is not configured in database extended properties.");

        await SyncOutDeliveryDocumentsMultimarca(storeId.Value);
    }

    /// <summary>
    /// Throws rather than skipping when no store is configured, then delegates with the configured
    /// id.
    /// </summary>
    private async Task SyncOutEntranceGoodsMultimarca()
    {
        if (storeId == null)
            throw new InvalidOperationException("StoreId is not configured in database extended properties.");

        await SyncOutEntranceGoodsMultimarca(storeId.Value);
    }

    /// <summary>
    /// Pending state is tracked on the linked delivery document's TransferTime, not on the entrance
    /// good itself. Only certified entrance goods of the target store qualify, and each needs a
    /// delivery document that has not been transferred.
    /// </summary>
    private async Task SyncOutEntranceGoodsMultimarca(int targetStoreId)
    {
        _logger.LogInformation("Starting SyncOutEntranceGoodsMultimarca for StoreId={StoreId}", targetStoreId);

        // The three-level include loads the document, its details and their movements, which both
        // the DTO mapping and the stamping loop below walk.
        List<EntranceGood> entities = await _context.EntranceGoods
            .Include(x => x.DeliveryDocument)
                .ThenInclude(ddt => ddt.DeliveryDocumentDetails)
                    .ThenInclude(m => m.MovementEntranceGoodsDeliveryDetails)
            .Where(x => x.CertifyTime != null)
            .Where(x => x.DeliveryDocument != null && x.DeliveryDocument.TransferTime == null)
            .Where(x => x.StoreId == targetStoreId)
            .ToListAsync();

        _logger.LogInformation("Found {Count} entrance goods to sync", entities.Count);

        int syncedCount = 0;
        int syncedMovementsToDownloadCount = 0;
        int movementsToDownloadCount = 0;

        // With nothing to send, the server time request is skipped and only zero counts are
        // logged.
        if (entities.Count > 0)
        {
            // The server clock is read once, so every stamp written in this run carries the same
            // server-reported value rather than the local time.
            DateTime serverTime = await client.GetFromJsonAsync<DateTime>("Server\\Time");
            foreach (var entity in entities)
            {
                try
                {
                    EntranceGoodDto dto = _mapper.Map<EntranceGoodDto>(entity);
                    // The delivery document is mapped separately and assigned over whatever the
                    // entrance-good mapping produced.
                    dto.DeliveryDocument = _mapper.Map<DeliveryDocumentDto>(entity.DeliveryDocument);

                    // Key replacement runs level by level: entrance good, then document, then
                    // details, then all movements. Each call receives a list of DTOs of one type.
                    await ReplaceDtoInternalKeysWithExternalKeys<EntranceGoodDto, EntranceGood>(new List<EntranceGoodDto>()
                    {
                        dto,
                    });

                    // Document-level and lower keys are replaced only when the document and its
                    // details list are both present.
                    if (dto.DeliveryDocument != null && dto.DeliveryDocument.DeliveryDocumentDetails != null)
                    {
                        await ReplaceDtoInternalKeysWithExternalKeys<DeliveryDocumentDto, DeliveryDocument>(new List<DeliveryDocumentDto>()
                        {
                            dto.DeliveryDocument
                        });

                        await ReplaceDtoInternalKeysWithExternalKeys<DeliveryDocumentDetailDto, DeliveryDocumentDetail>(dto.DeliveryDocument.DeliveryDocumentDetails);

                        // Flattens movements across all details, treating a null list as empty.
                        // For example, two details with 2 and 0 movements yield one list of 2.
                        List<MovementDto> movementDtos = dto.DeliveryDocument.DeliveryDocumentDetails
                        .SelectMany(x => x.MovementEntranceGoodsDeliveryDetails ?? new List<MovementDto>())
                        .ToList();

                        await ReplaceDtoInternalKeysWithExternalKeys<MovementDto, Movement>(movementDtos);
                    }

                    string json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    HttpResponseMessage result = await client.PostAsJsonAsync("EntranceGoods", dto, _jsonOptions);

                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation(
                            "EntranceGood with id:{EntranceGoodsId} with {DeliveryDocumentId} delivery document and {DetailsCount} delivery document details synced successfully",
                            dto.EntranceGoodsId,
                            dto.DeliveryDocument?.DeliveryDocumentId,
                            dto.DeliveryDocument?.DeliveryDocumentDetails?.Count ?? 0);

                        // Success stamps the entrance good's ReceiveTime and the document's
                        // transfer, receive and update times. Every movement under the document
                        // also gets the same server time.
                        entity.ReceiveTime = serverTime;

                        if (entity.DeliveryDocument != null)
                        {
                            entity.DeliveryDocument.TransferTime = serverTime;
                            entity.DeliveryDocument.ReceiveTime = serverTime;
                            entity.DeliveryDocument.LastUpdateTime = serverTime;

                            foreach (var detail in entity.DeliveryDocument.DeliveryDocumentDetails)
                            {
                                foreach (var movement in detail.MovementEntranceGoodsDeliveryDetails)
                                    movement.TransferredTime = serverTime;
                            }
                        }

                        syncedCount++;

                        (int synchedMovementCount, int toDownloadCount) movementsToDownloadResult = await SyncOutPendingMovementsToDownload(serverTime, targetStoreId);
                        syncedMovementsToDownloadCount += movementsToDownloadResult.synchedMovementCount;
                        movementsToDownloadCount += movementsToDownloadResult.toDownloadCount;
                        // Saving here persists this entrance good's stamps and the movement stamps
                        // together before the next item is processed.
                        await _context.SaveChangesAsync();
                    }
                    else
                    {
                        // A rejected entrance good keeps its document unstamped, so it is selected
                        // again next run.
                        _logger.LogError(await result.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Exception syncing EntranceGood with id:{EntranceGoodsId}", entity.EntranceGoodsId);
                }
            }
        }

        // Writes two log entries, one for entrance goods and one for the movements-to-download
        // totals gathered across every successful entrance good.
        await _context.SaveChangesAsync();
        await WriteSyncOutApplicationLogAsync("EntranceGoods", syncedCount, entities.Count);
        await WriteSyncOutApplicationLogAsync("MovementToDownload", syncedMovementsToDownloadCount, movementsToDownloadCount);

        _logger.LogInformation("Ended SyncOutEntranceGoodsMELRATRA");
    }

    /// <summary>
    /// Does not save itself; stamps are persisted by the caller's SaveChangesAsync. Rows qualify
    /// when the target store is either the origin or the destination.
    /// </summary>
    private async Task<(int SyncedCount, int ToDownloadCount)> SyncOutPendingMovementsToDownload(DateTime transferTime, int targetStoreId)
    {
        List<MovementsToDownload> entities = await _context.MovementsToDownloads
            .Where(x => x.TransferTime == null)
            .Where(x => x.StoreId == targetStoreId || x.DestinationStoreId == targetStoreId)
            .ToListAsync();

        int syncedCount = 0;

        foreach (var entity in entities)
        {
            try
            {
                var dto = _mapper.Map<MovementsToDownloadDto>(entity);
                
                await ReplaceDtoInternalKeysWithExternalKeys<MovementsToDownloadDto, MovementsToDownload>(new List<MovementsToDownloadDto>() { dto });              

                string json = JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                var result = await client.PostAsJsonAsync("MovementToDownload", dto, _jsonOptions);

                if (result.IsSuccessStatusCode)
                {
                    _logger.LogInformation(
                        "MovementToDownload with id:{MovementId} synced successfully",
                        dto.MovementId);

                    // Uses the caller's server time so movements share the stamp of the entrance
                    // good that triggered them.
                    entity.TransferTime = transferTime;

                    syncedCount++;
                }
                else
                {
                    _logger.LogError(await result.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Exception syncing MovementToDownload with id:{MovementId}", entity.MovementId);
            }
        }

        // Returns successes and rows found. For example, 4 found with 3 accepted returns (3, 4).
        return (syncedCount, entities.Count);
    }
}
