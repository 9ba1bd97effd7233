using AutoMapper;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using Dtos;

namespace SyncClient;
public partial class SyncClient
{
    private async Task SyncOutInvoicesMELRATRA()
    {
        _logger.LogInformation("Starting SyncOutInvoicesMELRATRA");

        var invoices = await _context.Invoices.Include(x => x.InvoiceDetails).Where(x => x.TransferTime == null)
            .GroupJoin(_context.Contacts, i => i.ContactId, c => c.ContactId, (i, c) => new { Invoice = i, Contact = c.FirstOrDefault() })
            .Where(x => x.Contact == null || x.Contact.TransferTime != null).Select(x => x.Invoice)
            .ToListAsync();

        _logger.LogInformation($"Found {invoices.Count} invoices.");

        var counter = 0;
        foreach (var invoice in invoices)
        {
            try
            {
                var dto = _mapper.Map<InvoiceDto>(invoice);
                var json = JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                var response =
                    await client.PostAsJsonAsync(
                        "Invoices", dto, _jsonOptions);

                if (response.IsSuccessStatusCode)
                {
                    _logger.LogInformation($"Invoice with id:{dto.InvoiceId} with {dto.InvoiceDetails.Count} invoice details synced successfully.");
                    invoice.TransferTime = DateTime.Now;
                    counter++;
                }
                else
                {
                    _logger.LogError(response.Content.ReadAsStringAsync().Result);
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e.ToString());
            }
        }

        await _context.SaveChangesAsync();
        await WriteSyncOutApplicationLogAsync("Invoices", counter, invoices.Count);

        _logger.LogInformation("Ended SyncOutInvoicesMELRATRA");
    }

    private async Task SyncOutMovementsMELRATRA()
    {
        _logger.LogInformation("Starting SyncOutMovementsMELRATRA");

        var movements = await _context.Movements.Include(x => x.MovementSns).Include(x => x.MovementDiscounts)
            .GroupJoin(_context.Contacts, m => m.RelatedClientId, c => c.ContactId, (m, c) => new { Movement = m, Contact = c.FirstOrDefault() })
            .Where(x => x.Movement.TransferredTime == null)
            .Where(x => x.Contact == null || x.Contact.TransferTime != null)
            .Where(x => x.Movement.DeliveryDocumentDetailsId == null &&
                        x.Movement.EntranceGoodsDeliveryDetailId == null && x.Movement.EntranceGoodsOrderDetailId == null &&
                        x.Movement.InventoryId == null && x.Movement.ReceiptId == null)
            .Where(x => x.Movement.StoreId == storeId)
            .Select(x => x.Movement).ToListAsync();
        _logger.LogInformation($"Found {movements.Count} movements with {movements.Sum(x => x.MovementSns.Count)} movementSns and {movements.Sum(x => x.MovementDiscounts.Count)} movement discounts");

        var counter = 0;
        foreach (var movement in movements)
        {
            try
            {
                var dto = _mapper.Map<MovementDto>(movement);
                var json = JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                using var response =
                    await client.PostAsJsonAsync(
                        "MovementsMELRATRA", dto, _jsonOptions);

                if (response.IsSuccessStatusCode)
                {
                    _logger.LogInformation($"Movement with id:{dto.MovementId} synced successfully with {dto.MovementDiscounts.Count} discounts and {dto.MovementSns.Count} serial numbers.");
                    movement.TransferredTime = DateTime.Now;

                    counter++;
                }
                else
                {
                    _logger.LogError(response.Content.ReadAsStringAsync().Result);
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e.ToString());
            }
        }

        await _context.SaveChangesAsync();
        await WriteSyncOutApplicationLogAsync("MovementsMELRATRA", counter, movements.Count);

        _logger.LogInformation("Ended SyncOutMovementsMELRATRA");
    }

#if SYNCCLIENT_UNBUILT_AIMS // no caller; Movement has no InvoiceId/WarehouseId/CreditedInvoiceId/InputWarehouseId in Entities or Dtos, and WebApi serves no WarehouseMapInAims
    private async Task SyncOutMovementsFromDifferentStores(int targetStoreId)
    {
        _logger.LogInformation($"Starting SyncOutMovementsFromDifferentStores (StoreId = {targetStoreId})");

        var movements = await _context.Movements.Include(x => x.MovementSns).Include(x => x.MovementDiscounts)
            .GroupJoin(_context.Contacts, m => m.RelatedClientId, c => c.ContactId, (m, c) => new { Movement = m, Contact = c.FirstOrDefault() })
            .Where(x => x.Movement.TransferredTime == null)
            .Where(x => x.Contact == null || x.Contact.TransferTime != null)
            .Where(x => x.Movement.DeliveryDocumentDetailsId == null &&
                        x.Movement.EntranceGoodsDeliveryDetailId == null && x.Movement.EntranceGoodsOrderDetailId == null &&
                        x.Movement.InventoryId == null && x.Movement.ReceiptId == null)
            .Where(x => x.Movement.StoreId == targetStoreId)
            .Select(x => x.Movement).ToListAsync();
        _logger.LogInformation($"Found {movements.Count} movements for store {targetStoreId} with {movements.Sum(x => x.MovementSns.Count)} movementSns and {movements.Sum(x => x.MovementDiscounts.Count)} movement discounts");

        // Get unique warehouse IDs that need mapping
        var warehouseIds = movements.SelectMany(m =>
        {
            var ids = new List<int?>();
            if (m.InvoiceId.HasValue) ids.Add(m.WarehouseId);
            if (m.CreditedInvoiceId.HasValue) ids.Add(m.InputWarehouseId);
            return ids;
        }).Where(id => id.HasValue).Select(id => id.Value).Distinct().ToList();

        _logger.LogInformation($"Found {warehouseIds.Count} unique warehouse IDs that need mapping: [{string.Join(", ", warehouseIds)}]");

        // Dictionary to cache warehouse mappings: sourceWarehouseId -> aimsWarehouseId
        var warehouseMappings = new Dictionary<int, int>();

        // Call WarehouseMapInAims for each unique warehouse ID (only if lists are not empty)
        if (warehouseIds.Count > 0)
        {
            var request = new
            {
                StoreId = targetStoreId,
                WarehouseIdList = warehouseIds
            };

            try
            {
                var response = await client.PostAsJsonAsync("WarehouseMapInAims", request, _jsonOptions);

                if (response.IsSuccessStatusCode)
                {
                    var responseContent = await response.Content.ReadAsStringAsync();

                    // Try to deserialize as a dictionary first
                    try
                    {
                        var mappings = JsonSerializer.Deserialize<Dictionary<int, int>>(responseContent, _jsonOptions);
                        if (mappings != null)
                        {
                            // Handle duplicate keys by keeping the first mapping
                            foreach (var mapping in mappings)
                            {
                                if (!warehouseMappings.ContainsKey(mapping.Key))
                                {
                                    warehouseMappings[mapping.Key] = mapping.Value;
                                }
                            }
                            _logger.LogInformation($"Received {warehouseMappings.Count} unique warehouse mappings from AIMS");
                        }
                    }
                    catch (JsonException)
                    {
                        // If dictionary deserialization fails, try as array of objects with Key/Value properties
                        try
                        {
                            var mappingArray = JsonSerializer.Deserialize<List<Dictionary<string, JsonElement>>>(responseContent, _jsonOptions);
                            if (mappingArray != null)
                            {
                                foreach (var mapping in mappingArray)
                                {
                                    int key = 0;
                                    int value = 0;

                                    // Try different possible property names and formats
                                    foreach (var kvp in mapping)
                                    {
                                        var propName = kvp.Key.ToLower();

                                        // Check for key variants: Key, SourceWarehouseId, WarehouseId
                                        if (propName == "key" || propName == "sourcewarehouseid" || propName == "warehouseid")
                                        {
                                            if (kvp.Value.ValueKind == JsonValueKind.Number)
                                            {
                                                key = kvp.Value.GetInt32();
                                            }
                                        }
                                        // Check for value variants: Value, AimsWarehouseId, DestinationWarehouseId
                                        else if (propName == "value" || propName == "aimswarehouseid" || propName == "destinationwarehouseid")
                                        {
                                            if (kvp.Value.ValueKind == JsonValueKind.Number)
                                            {
                                                value = kvp.Value.GetInt32();
                                            }
                                        }
                                    }

                                    // Validate that we have both key and value, and no duplicate
                                    if (key > 0 && value > 0)
                                    {
                                        if (!warehouseMappings.ContainsKey(key))
                                        {
                                            warehouseMappings[key] = value;
                                        }
                                        else
                                        {
                                            _logger.LogWarning($"Duplicate mapping for source warehouse ID {key}, keeping existing mapping to {warehouseMappings[key]}");
                                        }
                                    }
                                    else
                                    {
                                        _logger.LogWarning($"Skipping invalid mapping: key={key}, value={value}");
                                    }
                                }
                                _logger.LogInformation($"Received {warehouseMappings.Count} unique warehouse mappings from AIMS (array format)");
                            }
                        }
                        catch (JsonException ex)
                        {
                            _logger.LogError($"Failed to deserialize warehouse mapping response in any expected format: {ex.Message}. Response: {responseContent}");
                        }
                    }
                }
                else
                {
                    _logger.LogError($"WarehouseMapInAims failed: {response.Content.ReadAsStringAsync().Result}");
                }
            }
            catch (Exception e)
            {
                _logger.LogError($"Error calling WarehouseMapInAims: {e}");
            }
        }
        else
        {
            _logger.LogInformation("No warehouse IDs found that require mapping, skipping WarehouseMapInAims call");
        }

        // Post-process movements with mapped warehouse IDs
        var modifiedMovements = movements.Select(movement =>
        {
            var modifiedMovement = movement;

            // Map WarehouseId to AimsWarehouseId if InvoiceId is not null
            if (modifiedMovement.InvoiceId.HasValue && modifiedMovement.WarehouseId.HasValue)
            {
                if (warehouseMappings.TryGetValue(modifiedMovement.WarehouseId.Value, out int aimsWarehouseId))
                {
                    modifiedMovement.WarehouseId = aimsWarehouseId;
                }
            }

            // Map InputWarehouseId to AimsWarehouseId if CreditInvoiceId is not null
            if (modifiedMovement.CreditedInvoiceId.HasValue && modifiedMovement.InputWarehouseId.HasValue)
            {
                if (warehouseMappings.TryGetValue(modifiedMovement.InputWarehouseId.Value, out int aimsWarehouseId))
                {
                    modifiedMovement.InputWarehouseId = aimsWarehouseId;
                }
            }

            return modifiedMovement;
        }).ToList();

        var counter = 0;
        foreach (var movement in modifiedMovements)
        {
            try
            {
                var dto = _mapper.Map<MovementDto>(movement);
                var json = JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                using var response =
                    await client.PostAsJsonAsync(
                        "MovementsMELRATRA", dto, _jsonOptions);

                if (response.IsSuccessStatusCode)
                {
                    _logger.LogInformation($"Movement with id:{dto.MovementId} synced successfully with {dto.MovementDiscounts.Count} discounts and {dto.MovementSns.Count} serial numbers.");
                    movement.TransferredTime = DateTime.Now;

                    counter++;
                }
                else
                {
                    _logger.LogError(response.Content.ReadAsStringAsync().Result);
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e.ToString());
            }
        }

        // Keep the local warehouse IDs; the mapped IDs are only for the posted data
        foreach (var movement in movements)
        {
            var entry = _context.Entry(movement);
            entry.Property(x => x.WarehouseId).CurrentValue = entry.Property(x => x.WarehouseId).OriginalValue;
            entry.Property(x => x.InputWarehouseId).CurrentValue = entry.Property(x => x.InputWarehouseId).OriginalValue;
        }

        await _context.SaveChangesAsync();
        await WriteSyncOutApplicationLogAsync("MovementsMELRATRA", counter, movements.Count);

        _logger.LogInformation("Ended SyncOutMovementsFromDifferentStores");
    }
#endif
}
