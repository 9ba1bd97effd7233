/*
 * Pushes one store's delivery documents that are certified and received but not yet transferred to
 * a remote server, one HTTP POST per document. Each document is mapped to a DTO, and the keys of
 * its details and movements are swapped through ReplaceDtoInternalKeysWithExternalKeys before
 * serializing. After a successful post, the document and its movements are stamped in the tracked
 * context with the server's own time. A single SaveChangesAsync after the loop persists every
 * stamp, and then a sync log records how many documents were synced out of how many were found.
 */
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;

namespace SyncClient
{
    public partial class SyncClient
    {
        public async Task SyncOutDeliveryDocumentsMultimarca(int targetStoreId)
        {
            _logger.LogInformation("Starting SyncOutDeliveryDocumentsMultimarca for StoreId={StoreId}", targetStoreId);

            // Both movement collections of each detail are loaded here because the success branch
            // walks them to stamp TransferredTime. The filter excludes documents that already have
            // a TransferTime, so a stamped document is not selected again.
            List<DeliveryDocument> deliveryDocuments = await _context.DeliveryDocuments
                .Include(x => x.DeliveryDocumentDetails)
                    .ThenInclude(d => d.DeliveryDocumentSns)
                .Include(x => x.DeliveryDocumentDetails)
                    .ThenInclude(d => d.MovementDeliveryDocumentDetails)
                .Include(x => x.DeliveryDocumentDetails)
                    .ThenInclude(d => d.MovementEntranceGoodsDeliveryDetails)
                .Include(x => x.EntranceGoods)
                .Where(x => x.StoreId == targetStoreId
                            && x.CertifyTime != null
                            && x.ReceiveTime != null
                            && x.TransferTime == null)
                .ToListAsync();

            _logger.LogInformation("Found {Count} delivery documents", deliveryDocuments.Count);

            int syncedCount = 0;
            // With no candidates the method returns early, skipping both SaveChangesAsync and the
            // sync log entry.
            if (deliveryDocuments.Count == 0)
            {
                _logger.LogInformation("Ended SyncOutDeliveryDocuments");
                return;
            }

            foreach (DeliveryDocument deliveryDocument in deliveryDocuments)
            {
                try
                {
                    DeliveryDocumentDto deliveryDocumentDto = _mapper.Map<DeliveryDocumentDto>(deliveryDocument);

                    if (deliveryDocumentDto.DeliveryDocumentDetails != null)
                    {
                        await ReplaceDtoInternalKeysWithExternalKeys<DeliveryDocumentDetailDto, DeliveryDocumentDetail>(deliveryDocumentDto.DeliveryDocumentDetails);

                        // Both movement lists of every detail are flattened into one list so their
                        // keys are replaced in a single call. A null list counts as empty.
                        List<MovementDto> movements = deliveryDocumentDto.DeliveryDocumentDetails
                            .SelectMany(x => x.MovementDeliveryDocumentDetails ?? new List<MovementDto>())
                            .Concat(deliveryDocumentDto.DeliveryDocumentDetails
                                .SelectMany(x => x.MovementEntranceGoodsDeliveryDetails ?? new List<MovementDto>()))
                            .ToList();

                        await ReplaceDtoInternalKeysWithExternalKeys<MovementDto, Entities.Entities.Movement>(movements);
                    }

                    string json = JsonSerializer.Serialize<DeliveryDocumentDto>(deliveryDocumentDto, _jsonOptions);
                    _logger.LogDebug(json);

                    // Documents with DeleteTime set are never posted. Their TransferTime stays
                    // null, so they are selected again on every later run.
                    if (deliveryDocumentDto.DeleteTime.HasValue)
                    {
                        continue;
                    }

                    // The time is fetched per document, before the post, so the stamps use the
                    // server clock rather than the local one.
                    DateTime serverTime = await client.GetFromJsonAsync<DateTime>("Server\\Time");

                    HttpResponseMessage response = await client.PostAsJsonAsync<DeliveryDocumentDto>("DeliveryDocuments", deliveryDocumentDto, _jsonOptions);

                    if (response.IsSuccessStatusCode)
                    {
                        _logger.LogInformation("DeliveryDocument with id:{DeliveryDocumentId} synced successfully.", deliveryDocumentDto.DeliveryDocumentId);

                        // The stamps go onto the tracked entities, not the DTO. They reach the
                        // database only through the SaveChangesAsync after the loop.
                        foreach (DeliveryDocumentDetail detail in deliveryDocument.DeliveryDocumentDetails)
                        {
                            foreach (Entities.Entities.Movement movement in detail.MovementDeliveryDocumentDetails)
                            {
                                movement.TransferredTime = serverTime;
                            }

                            foreach (Entities.Entities.Movement movement in detail.MovementEntranceGoodsDeliveryDetails)
                            {
                                movement.TransferredTime = serverTime;
                            }
                        }

                        deliveryDocument.TransferTime = serverTime;
                        syncedCount++;
                    }
                    else
                    {
                        // A rejected post only logs the response body. TransferTime stays null, so
                        // the document is attempted again on the next run.
                        _logger.LogError(await response.Content.ReadAsStringAsync());
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are caught per document, so one failure does not stop the
                    // remaining documents.
                    _logger.LogError(ex, "Error while syncing DeliveryDocumentId {DeliveryDocumentId}", deliveryDocument.DeliveryDocumentId);
                }
            }

            await _context.SaveChangesAsync();
            // The log gets synced against found counts. For example, it records 3 and 5 when two
            // of five documents were deleted, rejected or failed.
            await WriteSyncOutApplicationLogAsync("DeliveryDocuments", syncedCount, deliveryDocuments.Count);

            _logger.LogInformation("Ended SyncOutDeliveryDocuments");
        }
    }
}
