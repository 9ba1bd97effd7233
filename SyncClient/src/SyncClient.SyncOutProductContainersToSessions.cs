/*
 * Pushes locally created rows to a remote API, one HTTP POST per row, using the EF Core context
 * `_context` to select rows, AutoMapper `_mapper` to build DTOs, and the shared `client` to send
 * them. Each method loads its candidate rows, maps each one, logs the JSON at debug level, posts
 * it, and on success stamps a transfer time on the tracked entity. Per-row failures are logged and
 * the loop moves on. The stamps are written by a single SaveChangesAsync after the loop, and then
 * WriteSyncOutApplicationLogAsync records how many rows were synced out of how many were
 * attempted. The multimarca receipt variant posts a cut-down receipt that carries only the
 * movements whose product has no CreateCompanyId.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;
using System.Text.Json;

namespace SyncClient
{
    /// <summary>
    /// Class <c>SyncClient</c> is responsible for syncing data between the two stores
    /// </summary>
    public partial class SyncClient
    {
        private async Task SyncOutProductContainers()
        {
            _logger.LogInformation("Starting SyncOutProductContainers");

            // Candidates are this store's containers of type code "PIL" that have not been
            // transferred yet. Once a container's TransferTime is saved, it no longer matches this
            // query.
            var entities = await _context.ProductContainers
                .Where(x => x.StoreId == storeId)
                .Where(x => x.ProductContainerType.Code == "PIL")
                .Where(x => x.TransferTime == null)
                .ToListAsync();

            // Counts only rows whose POST returned a success status; entities.Count is the total
            // logged beside it.
            int syncedCount = 0;
            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<ProductContainerDto>(entity);
                    // This serialization only feeds the debug log. PostAsJsonAsync serializes the
                    // DTO again with the same options.
                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    // The relative path "ProductContainers" is resolved against the client's base
                    // address.
                    var result = await client.PostAsJsonAsync("ProductContainers", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"ProductContainer with ID {dto.ProductContainerId} synced out");

                        // Setting this only changes the tracked entity in memory. It is persisted
                        // by the SaveChangesAsync after the loop, and it is what keeps the row out
                        // of later runs. This method uses UTC, while the receipt and session
                        // methods use local time.
                        entity.TransferTime = DateTime.UtcNow;

                        syncedCount++;
                    }
                    else if (result.StatusCode == System.Net.HttpStatusCode.NotFound)
                    {
                        // .Result blocks the thread until the response body has been read.
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }
                    else
                    {
                        _logger.LogInformation($"Something went wrong with syncing ProductContainer {dto.ProductContainerId}");
                    }
                }
                catch (Exception ex)
                {
                    // A mapping, serialization or HTTP exception leaves the entity unstamped, so
                    // it is retried next run.
                    _logger.LogError(ex, "Something went wrong when inserting ProductContainers into HQ DB");
                }
            }
            // The save happens once, after every row has been posted. If the process stops before
            // this line, rows that were already posted stay unstamped and are sent again.
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("ProductContainers", syncedCount, entities.Count);
            _logger.LogInformation("Ended SyncOutProductContainers");
        }

        private async Task SyncOutProgressives()
        {
            _logger.LogInformation("Starting SyncOutProgressives");

            // Every progressive of the store is loaded each time: there is no transfer filter, and
            // nothing is stamped below. Each run therefore reposts all of them.
            var entities = await _context.Progressives.Where(x=>x.StoreId == storeId).ToListAsync();
            int syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} progressives to sync");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<ProgressiveDto>(entity);
                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync("Progressives", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Progressive with id:{dto.ProgressiveId} synced out successfully");
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError($"Exception syncing Progressive with id:{entity.ProgressiveId}: {ex}");
                }
            }
            // No SaveChangesAsync here, because this method never modifies an entity.
            await WriteSyncOutApplicationLogAsync("Progressives", syncedCount, entities.Count);
        }

        private async Task SyncOutProspects()
        {
            _logger.LogInformation("Starting SyncOutProspects");

            // Prospects are selected only by a missing TransferTime, with no store filter, unlike
            // the container and purchase order queries.
            var entities = await _context.Prospects.Where(x => x.TransferTime == null).ToListAsync();

            var syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} Prospects to sync");
            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<ProspectDto>(entity);
                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync("Prospects", dto, _jsonOptions);
                    
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Prospect with id:{dto.ProspectsId} synced out successfully");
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
                    _logger.LogError($"Exception syncing Prospect with id:{entity.ProspectsId}: {ex}");
                }
            }
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("Prospects", syncedCount, entities.Count);
        }


        private async Task SyncOutPurchaseOrders()
        {
            _logger.LogInformation("Starting SyncOutPurchaseOrders");

            // The state is included for the "CRT" filter. Products and their styles are included
            // so the mapped DTO carries the nested lines. Only this store's untransferred orders
            // in state "CRT" are picked up.
            var entities = await _context.PurchaseOrders
                .Include(x=>x.PurchaseOrderState)
                .Include(x => x.PurchaseOrderProducts)
                .ThenInclude(p=>p.PurchaseOrderStyles)
                .Where(x => x.TransferTime == null && x.StoreId == storeId )
                .Where(x => x.PurchaseOrderState != null && x.PurchaseOrderState.Code == "CRT")
                .ToListAsync();

            var syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} PurchasOrders to sync");
            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<PurchaseOrderDto>(entity);
                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync("PurchaseOrders", dto, _jsonOptions);

                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"PurchaseOrder with id:{dto.PurchaseOrderId} synced out successfully");

                        // Orders whose POST fails keep a null TransferTime and stay eligible for
                        // the next run.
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
                    _logger.LogError($"Exception syncing PurchaseOrder with id:{entity.PurchaseOrderId}: {ex}");
                }
            }
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("PurchaseOrders", syncedCount, entities.Count);
        }


        public async Task SyncOutReceipts()
        {
            _logger.LogInformation("Starting SyncOutReceipts");
            // The three child collections are loaded so the mapper can fill the DTO lists, and so
            // the summary log below can total them.
            var entities = await _context.Receipts
                .Include(x => x.ReceiptDiscounts)
                .Include(x => x.ReceiptPayments)
                .Include(x => x.Movements)
                .Where(r => r.TransferredTime == null && r.StoreId == storeId)
                .ToListAsync();
            var syncedCount = 0;
            // Sums child rows across all loaded receipts. For example, two receipts with 1 and 2
            // payments report 3 receipt payments.
            _logger.LogInformation($"Found {entities.Count} receipts with {entities.Sum(x => x.ReceiptDiscounts.Count)} receipt discounts, {entities.Sum(x => x.ReceiptPayments.Count)} receipt payments and {entities.Sum(x => x.Movements.Count)} movements.");
            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<ReceiptDto>(entity);
                    var json = JsonSerializer.Serialize(dto, _jsonOptions);

                    _logger.LogDebug(json);

                    var result = await client.PostAsJsonAsync("Receipts", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Receipt with id:{dto.ReceiptId} synced successfully, with {dto.ReceiptPayments.Count} payments, {dto.ReceiptDiscounts.Count} discounts and {dto.Movements.Count} movements.");
                        // The receipt and every movement loaded with it get the same local-time
                        // stamp. All of them are saved together after the loop.
                        entity.TransferredTime = DateTime.Now;
                        foreach (var mov in entity.Movements)
                        {
                            mov.TransferredTime = DateTime.Now;
                        }

                        syncedCount++;
                    }
                    else
                    {
                        var error = result.Content.ReadAsStringAsync().Result;
                        _logger.LogError(error);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex.ToString());
                }
            }
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("Receipts", syncedCount, entities.Count);
            _logger.LogInformation("Ended SyncOutReceipts");
        }

        public async Task SyncOutReceiptsMultimarca()
        {
            // A null storeId would leave the store filter without a value, so the overload refuses
            // to run.
            if (!storeId.HasValue)
                throw new InvalidOperationException("StoreId is not configured in database extended properties.");

            await SyncOutReceiptsMultimarca(storeId.Value);
        }

        /// <summary>
        /// Picks up the store's untransferred receipts that have at least one movement
        /// whose Style.Product.CreateCompanyId is null (i.e. a product created
        /// at the HQ) and posts each such receipt with only those HQ movements.
        /// </summary>
        private async Task SyncOutReceiptsMultimarca(int targetStoreId)
        {
            _logger.LogInformation("Starting SyncOutReceipts for StoreId={StoreId}", targetStoreId);
            // Style and Product are included because the HQ test reads
            // m.Style.Product.CreateCompanyId in memory. AsSplitQuery sends the two collection
            // paths under Movements as separate SQL queries instead of one joined result.
            var receipts = await _context.Receipts
                .Include(r => r.Movements)
                    .ThenInclude(m => m.Style)
                        .ThenInclude(s => s.Product)
                .Include(r => r.Movements)
                    .ThenInclude(m => m.MovementDiscounts)
                .AsSplitQuery()
                .Where(r => r.TransferredTime == null && r.StoreId == targetStoreId)
                .ToListAsync();
            // This count includes receipts that will be skipped for having no HQ movements.
            _logger.LogInformation($"Found {receipts.Count} receipts to evaluate.");
            // How many receipts actually contain at least one HQ movement,
            // used to close the application log's syncedRows vs totalRows count.
            var receiptsToSyncCount = receipts.Count(r => r.Movements.Any(m => !m.Style.Product.CreateCompanyId.HasValue));
            // Counts receipts whose POST succeeded. It is compared against receiptsToSyncCount,
            // not receipts.Count.
            var syncedCount = 0;
            foreach (var receipt in receipts)
            {
                try
                {
                    // Keep ONLY the movements created at HQ
                    var hqMovements = receipt.Movements
                        .Where(m => !m.Style.Product.CreateCompanyId.HasValue)
                        .ToList();

                    // A skipped receipt is not stamped. It stays untransferred and is evaluated
                    // again on every run.
                    if (!hqMovements.Any())
                    {
                        _logger.LogInformation($"Skipping receipt {receipt.ReceiptId} because it has no HQ movements.");
                        continue;
                    }

                    // The receipt is mapped in full first. The fields below are then overwritten,
                    // so the HQ receives only the HQ part of it.
                    var dto = _mapper.Map<ReceiptDto>(receipt);

                    // Drop the associations to the store day close and the invoices
                    dto.StoreDayCloseId = null;
                    dto.Invoices = new List<InvoiceDto>();

                    // Replace the movement list with HQ-only movements and drop payments and order
                    dto.Movements = new List<MovementDto>();
                    dto.ReceiptPayments = new List<ReceiptPaymentDto>();
                    dto.OrderId = null;

                    foreach (var movement in hqMovements)
                    {
                        // Each HQ movement is mapped on its own. Defaulting MovementDiscounts to
                        // an empty list means the flattening below and the posted JSON always see
                        // a list.
                        var movementDto = _mapper.Map<MovementDto>(movement);
                        movementDto.MovementDiscounts ??= new();

                        dto.Movements.Add(movementDto);
                    }

                    // Replace the movement internal keys with external keys
                    await this.ReplaceDtoInternalKeysWithExternalKeys<MovementDto, Movement>(dto.Movements);

                    // Also replace the movement-discount internal keys with external keys
                    var movementDiscounts = dto.Movements
                        .SelectMany(x => x.MovementDiscounts ?? new List<MovementDiscountDto>())
                        .ToList();

                    // Discounts are collected from the already converted movement DTOs, so both
                    // sets of keys are converted before the POST.
                    await this.ReplaceDtoInternalKeysWithExternalKeys<MovementDiscountDto, MovementDiscount>(movementDiscounts);

                    // The totals are recomputed from the HQ movements only, with missing values
                    // counted as zero. For example, net values of 30 and 20 give TotalAmount 50. A
                    // movement with no RowDiscountValue adds 0 to DiscountValue.
                    dto.TotalAmount = dto.Movements.Sum(x => x.NetRowValueVatIncluded.GetValueOrDefault());
                    dto.DiscountValue = dto.Movements.Sum(x => x.RowDiscountValue.GetValueOrDefault());
                    // The same "Receipts" endpoint is used as by SyncOutReceipts, but with the
                    // trimmed DTO.
                    var result = await client.PostAsJsonAsync("Receipts", dto, _jsonOptions);

                    if (result.IsSuccessStatusCode)
                    {
                        // Only the receipt and its HQ movements are stamped. The other movements
                        // of the receipt keep a null TransferredTime.
                        receipt.TransferredTime = DateTime.Now;

                        foreach (var movement in hqMovements)
                        {
                            movement.TransferredTime = DateTime.Now;
                        }

                        _logger.LogInformation($"Receipt {receipt.ReceiptId} synced with {hqMovements.Count} HQ movements.");
                        syncedCount++;
                    }
                    else
                    {
                        // Here the body is awaited instead of being read through .Result.
                        var error = await result.Content.ReadAsStringAsync();
                        _logger.LogError($"Failed syncing receipt {receipt.ReceiptId}: {error}");
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, $"Exception syncing receipt {receipt.ReceiptId}");
                }
            }

            await _context.SaveChangesAsync();
            // Skipped receipts are excluded from the total. For example, 10 loaded receipts of
            // which 4 have HQ movements and 3 post successfully are logged as 3 of 4.
            await WriteSyncOutApplicationLogAsync("Receipts", syncedCount, receiptsToSyncCount);
            _logger.LogInformation("Ended SyncOutReceipts");
        }


        private async Task SyncOutSessionsMELRATRA()
        {
            _logger.LogInformation("Starting SyncOutSessionsMELRATRA");

            // Sessions are selected only by a missing TransferTime, with no store filter.
            var entities = await _context.Sessions.Where(x => x.TransferTime == null).ToListAsync();
            
            var syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} sessions");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<SessionDto>(entity);
                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    
                    _logger.LogDebug(json);

                    // Sessions are posted to the "SessionsMELRATRA" endpoint. Only a success
                    // status stamps the session with local time.
                    var result = await client.PostAsJsonAsync("SessionsMELRATRA", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Session with id:{dto.SessionId} synced successfully");
                        entity.TransferTime = DateTime.Now;

                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex.ToString());
                }

            }
            // As in the other methods, every successful stamp of the loop is persisted in one
            // save, before the application log entry is written.
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("SessionsMELRATRA", syncedCount, entities.Count);
            _logger.LogInformation("Ended SyncOutSessionsMELRATRA");
        }
    }
}
