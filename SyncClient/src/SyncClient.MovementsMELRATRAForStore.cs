/*
 * Sends this store's pending stock movements to the HQ endpoint MovementsMELRATRA one at a time
 * and stamps each accepted movement with TransferredTime. A movement qualifies when it has no
 * TransferredTime and no receipt, delivery-document or entrance-goods link, belongs to
 * targetStoreId, its product has no CreateCompanyId, and its related contact is either not found
 * locally or already transferred. Styles are translated in one batch before the loop, and a
 * movement whose style cannot be mapped stays pending for a later run.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Net.Http;
using System.Net.Http.Json;
using Entities.Entities;
using System.Text.Json;
using System.Text.Json.Serialization;
using AutoMapper;
using Dtos;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.Data.SqlClient;

namespace SyncClient
{
    public partial class SyncClient
    {
        private async Task SyncOutMovementsMELRATRA(int targetStoreId)
        {
            try
            {
                _logger.LogInformation("Starting SyncOutMovementsMELRATRA for StoreId={StoreId}", targetStoreId);

                // The Includes load serial numbers, discounts, and the style with its product for
                // the mapper. The Contact filter holds back movements whose local customer has no
                // TransferTime yet.
                var sentMovements = await _context.Movements
                    .Include(x => x.MovementSns)
                    .Include(x => x.MovementDiscounts)
                    .Include(x => x.Style).ThenInclude(s => s.Product)
                    .GroupJoin(_context.Contacts,
                        m => m.RelatedClientId,
                        c => c.ContactId,
                        (m, c) => new { Movement = m, Contact = c.FirstOrDefault() })
                    .Where(x => x.Movement.TransferredTime == null)
                    .Where(x => x.Contact == null || x.Contact.TransferTime != null)
                    .Where(x => x.Movement.ReceiptId == null)
                    .Where(x => x.Movement.DeliveryDocumentDetailsId == null 
                        && x.Movement.EntranceGoodsDeliveryDetailId == null
                        && x.Movement.EntranceGoodsOrderDetailId == null)
                    .Where(x => x.Movement.StoreId == targetStoreId)
                    .Where(x => x.Movement.Style.Product.CreateCompanyId == null)
                    .Select(x => x.Movement)
                    .ToListAsync();

                var totalFoundMovements = sentMovements;
                var syncedCount = 0;

                _logger.LogInformation($"Found {totalFoundMovements.Count} movements with {totalFoundMovements.Sum(x => x.MovementSns.Count)} movementSns and {totalFoundMovements.Sum(x => x.MovementDiscounts.Count)} movement discounts");
                _logger.LogInformation("Found {MovementsCount} movements with {MovementSnsCount} movementSns and {MovementDiscountsCount} movement discounts", 
                    totalFoundMovements.Count, 
                    totalFoundMovements.Sum(x => x.MovementSns?.Count ?? 0),
                    totalFoundMovements.Sum(x => x.MovementDiscounts?.Count ?? 0));

                // Distinct style ids go into one lookup; for example, 50 movements over 3 styles
                // ask for 3 ids.
                var localStyleIds = totalFoundMovements.Select(x => x.StyleId).Distinct().ToList();
                var localToRemoteStyleMap = await GetExternalCodeMapAsync(localStyleIds);

                foreach (Movement movement in totalFoundMovements)
                {
                    try
                    {
                        var movementDto = _mapper.Map<MovementDto>(movement);

                        // InventoryId is cleared on the outgoing DTO only, and the local movement
                        // keeps its value.
                        movementDto.InventoryId = null;

                        // A failed style mapping skips the movement without setting
                        // TransferredTime, so the same query selects it again next run.
                        if (!TryMapMovementStyleToRemote(movementDto, localToRemoteStyleMap))
                        {
                            _logger.LogWarning("Skipping non-fidelity movement {MovementId} because style mapping failed. Local StyleId: {StyleId}", movementDto.MovementId, movementDto.StyleId);
                            continue;
                        }
                        
                        var jsonContent = JsonSerializer.Serialize(movementDto, _jsonOptions);

                        _logger.LogDebug(jsonContent);
                        
                        using var response = await client.PostAsJsonAsync("MovementsMELRATRA", movementDto, _jsonOptions);

                        if (response.IsSuccessStatusCode)
                        {
                            _logger.LogInformation("Movement with id:{MovementId} synced successfully with {DiscountsCount} discounts and {SnsCount} serial numbers.", 
                                movementDto.MovementId, movementDto.MovementDiscounts?.Count ?? 0, movementDto.MovementSns?.Count ?? 0);
                            // The stamp is saved right after each accepted post, so a later
                            // failure in the loop does not cause already-accepted movements to be
                            // sent again.
                            movement.TransferredTime = DateTime.UtcNow;
                            syncedCount++;
                            await _context.SaveChangesAsync();
                        }
                        else
                        {
                            // A rejected movement keeps a null TransferredTime and is retried next
                            // run, and the response body is logged.
                            var responseContent = await response.Content.ReadAsStringAsync();
                            _logger.LogError("Failed syncing movement {MovementId}. Response: {Response}", movementDto.MovementId, responseContent);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A per-movement catch logs the error and lets the loop go on with the
                        // next movement.
                        _logger.LogError(ex, "Error while syncing non-fidelity movement with id {MovementId}", movement.MovementId);
                    }
                }

                await _context.SaveChangesAsync();
                // Records accepted versus found, for example 8 of 10 when two posts failed.
                await WriteSyncOutApplicationLogAsync("MovementsMELRATRA", syncedCount, totalFoundMovements.Count);
                _logger.LogInformation("Ended SyncOutMovementsMELRATRA");
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
