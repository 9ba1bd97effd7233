/*
 * Pushes this store's not-yet-transferred day closes, month and year closes, store orders,
 * prescribers, transaction signatures and work orders to the server's HTTP API, and pulls price
 * lists in. Each push method loads rows whose transfer stamp is null, maps each to a DTO with
 * AutoMapper, POSTs it one at a time, and on a success status sets the stamp so later runs skip
 * it. A failed row keeps a null stamp and is picked up again on the next run. Each push then calls
 * WriteSyncOutApplicationLogAsync with the synced count and the loaded count. SyncPriceLists runs
 * the pull steps in a fixed order and ends with the B2B list details.
 */
using AutoMapper;
using Dtos;
using Entities;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;
using System.Text.Json;

namespace SyncClient
{
    public partial class SyncClient
    {
        private async Task SyncOutStoreDayClose()
        {
            _logger.LogInformation("Starting SyncOutStoreDayClose");
            // MoneyMovements are loaded with each close so they can be stamped together with it
            // once the close and all its VAT rows are accepted.
            var entities = await _context
            .StoreDayCloses
            .Include(x => x.MoneyMovements)
            .Where(x => x.TransferTime == null && x.StoreId == storeId)
            .ToListAsync();


            // The close ids are collected so the VAT rows for every close come back in one query
            // instead of one query per close.
            var storeDayCloseIds = entities
            .Select(x => x.StoreDayCloseId)
            .ToList();

            var allStoreDayCloseVats = await _context.StoreDayCloseVats
            .Where(x => storeDayCloseIds.Contains(x.StoreDayCloseId))
            .ToListAsync();

            int syncedCount = 0;
            // This counts single VAT posts that succeeded, even those under a close that is left
            // unstamped, so it can exceed the number of VAT rows that actually end up settled.
            int syncedVatCount = 0;


            foreach (var entity in entities)
            {
                try
                {
                    bool storeDayCloseSynced = false;
                    // The flag starts true, so a close with no VAT rows counts as fully synced
                    // once the close itself is accepted.
                    bool allVatsSynced = true;

                    var dto = _mapper.Map<StoreDayCloseDto>(entity);
                    var result = await client.PostAsJsonAsync("StoreDayCloses", dto, _jsonOptions);

                    if (result.IsSuccessStatusCode)
                    {
                        storeDayCloseSynced = true;
                    }
                    else
                    {
                        _logger.LogError(await result.Content.ReadAsStringAsync());
                        // This continue jumps to the next close, so a rejected close posts none of
                        // its VAT rows and stays unstamped.
                        continue; // dont sync vats if store day close is not synced.
                    }

                    // The VAT rows are filtered in memory from the single batch loaded before the
                    // loop.
                    var vatsForCurrentStoreDayClose = allStoreDayCloseVats
                    .Where(x => x.StoreDayCloseId == entity.StoreDayCloseId)
                    .ToList();
                    foreach (var vatEntity in vatsForCurrentStoreDayClose)
                    {
                        var vatDto = _mapper.Map<StoreDayCloseVatDto>(vatEntity);
                        var vatResult = await client.PostAsJsonAsync("StoreDayCloseVats", vatDto, _jsonOptions);

                        // A rejected VAT row does not stop the others from posting, but it leaves
                        // the close unstamped. On the next run the close and all its VAT rows,
                        // including those already accepted, are posted again.
                        if (!vatResult.IsSuccessStatusCode)
                        {
                            allVatsSynced = false;
                            _logger.LogError(await vatResult.Content.ReadAsStringAsync());
                        }
                        else
                        {
                            syncedVatCount++;
                        }
                    }

                    if (storeDayCloseSynced && allVatsSynced)
                    {
                        // The close and its money movements get the same kind of local time stamp,
                        // so the money movements drop out of other pushes that look for a null
                        // TransferTime.
                        entity.TransferTime = DateTime.Now;

                        // Update entities:
                        foreach (var money in entity.MoneyMovements)
                            money.TransferTime = DateTime.Now;

                        syncedCount++;
                    }

                }
                catch (Exception ex)
                {
                    _logger.LogError(ex.ToString());
                }
            }
            // Nothing is saved until the loop ends, so an exception thrown here loses the stamps
            // of every close accepted in this run.
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("StoreDayCloses", syncedCount, entities.Count);
            // The total is every VAT row loaded, including those under closes that were rejected
            // before their VATs were sent. For example, with 2 closes of 3 VATs each where the
            // first close is rejected and the second succeeds, this logs 3 synced of 6.
            await WriteSyncOutApplicationLogAsync("StoreDayCloseVats", syncedVatCount, allStoreDayCloseVats.Count);

            _logger.LogInformation("Ended SyncOutStoreDayClose");
        }

        private async Task SyncOutStoreMonthClosesMELRATRA()
        {
            _logger.LogInformation("Starting SyncOutStoreMonthClosesMELRATRA");
            // Only this store's month closes are picked up, whatever their period.
            var entities = await _context
            .StoreMonthCloses
            .Where(x => x.TransferTime == null)
            .Where(x => x.StoreId == storeId)
            .ToListAsync();

            int syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} StoreMonthCloses to sync");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<StoreMonthCloseDto>(entity);

                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json); // viktig hvis noe er feil

                    var result = await client.PostAsJsonAsync("StoreMonthCloses", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"StoreMonthClose with id:{dto.StoreMonthCloseId} synced out successfully");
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
                    _logger.LogError($"Exception syncing StoreMontheClose with id:{entity.StoreMonthCloseId}: {ex}");
                }
            }
            // All stamps are saved in one call after the loop, so the rows accepted in this run
            // are persisted together.
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("StoreMonthCloses", syncedCount, entities.Count);
        }


        private async Task SyncOutStoreOrdersMELRATRA()
        {
            _logger.LogInformation("Starting SyncOutStoreOrders");

            // This picks orders created by this store that the store has not certified yet and
            // that have no TransferredTime. This table uses TransferredTime rather than
            // TransferTime.
            var entities = await _context.StoreOrders
                   .Include(x => x.StoreOrderDetails)
                   .Where(x => x.StoreCertifyTime == null)
                   .Where(x => x.TransferredTime == null)
                   .Where(x => x.CreateStoreId == storeId)
                   .ToListAsync();

            int syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} store orders to sync");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<StoreOrderDto>(entity);

                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json); // viktig hvis noe er feil

                    var result = await client.PostAsJsonAsync("StoreOrders", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"StoreOrderDetails with id:{dto.StoreOrderId} successfully");
                        // UTC is stamped here, while the day-close and signature pushes stamp
                        // local time.
                        entity.TransferredTime = DateTime.UtcNow;
                        syncedCount++;
                    }
                    else
                    {
                        _logger.LogError(result.Content.ReadAsStringAsync().Result);
                    }

                }
                catch (Exception ex)
                {
                    _logger.LogError($"Exception syncing StoreOder with id:{entity.StoreOrderId}: {ex}");
                }
                // Saving after each order keeps earlier stamps even if a later order throws or the
                // process stops.
                await _context.SaveChangesAsync();
            }
            await WriteSyncOutApplicationLogAsync("StoreOrders", syncedCount, entities.Count);
        }

        private async Task SyncOutStorePrescribers()
        {
            _logger.LogInformation("Starting SyncOutStorePrescribers");
            // Only prescribers owned by this store are sent, and they are saved in one call after
            // the loop.
            var entities = await _context.Prescribers
                   .Where(x => x.TransferTime == null)
                   .Where(x => x.StoreId == storeId)
                   .ToListAsync();

            int syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} Prescribers to sync");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<PrescriberDto>(entity);

                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json); // viktig hvis noe er feil

                    var result = await client.PostAsJsonAsync("Prescribers", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Prescriber with id:{dto.PrescriberId} synced out successfully");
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
                    _logger.LogError($"Exception syncing Prescriber with id:{entity.PrescriberId}: {ex}");
                }
            }
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("Prescribers", syncedCount, entities.Count);
        }

        private async Task SyncOutStoreYearClosesMELRATRA()
        {
            _logger.LogInformation("Starting SyncOutStoreYearClosesMELRATRA");
            var entities = await _context
            .StoreYearCloses
            .Where(x => x.TransferTime == null)
            .Where(x => x.StoreId == storeId)
            .ToListAsync();

            int syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} StoreYearCloses to sync");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<StoreYearCloseDto>(entity);

                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json); // viktig hvis noe er feil

                    var result = await client.PostAsJsonAsync("StoreYearCloses", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"StoreYearCloses with id:{dto.StoreYearCloseId} synced out successfully");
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
                    _logger.LogError($"Exception syncing StoreYearClose with id:{entity.StoreYearCloseId}: {ex}");
                }
            }
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("StoreYearCloses", syncedCount, entities.Count);

        }

        private async Task SyncOutTransactionSignatures()
        {
            _logger.LogInformation("Starting SyncOutTransactionSignatures");
            // There is no store filter here, so every untransferred signature in the local
            // database is sent.
            var entities = await _context
            .TransactionsSignatures
            .Where(x => x.TransferTime == null)
            .ToListAsync();

            int syncedCount = 0;

            _logger.LogInformation($"Found {entities.Count} transaction signatures");

            foreach (var entity in entities)
            {
                try
                {
                    var dto = _mapper.Map<TransactionsSignature>(entity);

                    var json = JsonSerializer.Serialize(dto, _jsonOptions);
                    _logger.LogDebug(json); // viktig hvis noe er feil

                    var result = await client.PostAsJsonAsync("TransactionSignatures", dto, _jsonOptions);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"TransactionSignature with id:{dto.TransactionSignatureId} synced successfully.");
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
            await _context.SaveChangesAsync();
            await WriteSyncOutApplicationLogAsync("TransactionSignatures", syncedCount, entities.Count);

            _logger.LogInformation("Ended SyncOutTransactionSignatures");
        }


        private async Task SyncOutWorkOrders()
        {
            try
            {
                _logger.LogInformation("Starting SyncOut WorkOrders");

                // An order qualifies when it is untransferred, its ReceivedState is null or 1,
                // this store created it or delivers it, and it has no CreateContact or that
                // contact's TransferTime is still null.
                var orders = await _context.Orders
                .Include(x => x.OrderActions)
                .Include(x => x.OrderDetails)
                .Where(x => x.TransferTime == null &&
                     (x.ReceivedState == null || x.ReceivedState == 1))
                .Where(x => x.CreateStoreId == storeId || x.DeliveryStoreId == storeId)
                .Where(x => x.CreateContact == null || x.CreateContact.TransferTime == null)
                .ToListAsync();

                var dtos = new List<OrderDto>();
                // The whole list is mapped at once, so the loop below works on DTOs and has to
                // find each entity again by OrderId.
                _mapper.Map(orders, dtos);

                int syncedCount = 0;

                foreach (var order in dtos)
                {
                    // No _jsonOptions are passed here, so the default web options of the library
                    // apply instead of the shared serializer settings.
                    var result = await client.PostAsJsonAsync("Orders", order);
                    if (result.IsSuccessStatusCode)
                    {
                        _logger.LogInformation($"Order with ID {order.OrderId} synced out");
                        var entityOrder = orders.Where(o => o.OrderId == order.OrderId).FirstOrDefault();
                        if (entityOrder != null)
                        {
                            entityOrder.TransferTime = DateTime.UtcNow;
                            syncedCount++;

                            // Saving per order keeps each stamp even if a later post throws and
                            // ends the loop through the outer catch.
                            await _context.SaveChangesAsync();
                        }
                    }
                    else
                    {
                        // A failed post only writes an information entry, and the order keeps a
                        // null TransferTime, so it is tried again on the next run.
                        _logger.LogInformation($"Something went wrong with syncing Order {order.OrderId}");
                    }
                }
                await WriteSyncOutApplicationLogAsync("Orders", syncedCount, orders.Count);
            }
            catch (Exception ex)
            {
                // Any exception, including a network failure on one order, ends the whole run
                // here, and the application log entry for Orders is not written.
                _logger.LogError(ex, "Something went wrong when inserting WorkOrders into HQ DB");
            }
        }

        public async Task SyncPriceLists()
        {
            try
            {
                await SyncInPriceLists();

                // B2B price lists are keyed by B2bpriceListId with identity insert off. They are
                // pulled before the details step, which keeps only details whose list id is
                // already in the local table.
                await SyncIn<B2bpriceListDto, B2bpriceList>("B2BPriceLists",
                    dto => new object[] { dto.B2bpriceListId },
                    useIdentityInsert: false);

                await SyncIn<B2cpriceListDto, B2cpriceList>("B2CPriceLists",
                    dto => new object[] { dto.B2cpriceListId },
                    useIdentityInsert: false);

                // The detail step runs last because it filters against the B2bpriceLists table as
                // it is at that point.
                await SyncInB2BPriceListsDto();

                _logger.LogInformation("Finished executing procedure PosSyncInPriceLists");
            }
            catch (Exception ex)
            {
                // A failure in any step skips all the steps after it. The error is only logged, so
                // callers never see it.
                _logger.LogError($"Error with exception: {ex}");
            }

        }

        private async Task SyncInB2BPriceListsDto()
        {
            var B2bPriceListDetailDtos = await client.GetFromJsonAsync<List<B2bpriceListDetailDto>>("B2BPriceListDetails");

            // The id query is not materialized, so EF evaluates the Contains check below against
            // the database for each detail.
            var currentB2bPriceListsIds = _context.B2bpriceLists.Select(x => x.B2bpriceListId);

            // Details whose list id is not found locally are dropped. For example, if the local
            // lists are 1 and 2, a fetched detail for list 3 is not upserted.
            var detailsToUpsert = B2bPriceListDetailDtos
                .Where(x => currentB2bPriceListsIds.Contains(x.B2bpriceListId))
                .ToList();


            // The upsert covers only the filtered details, and each row is matched by
            // B2bpriceListDetailId.
            await UpsertDtos<B2bpriceListDetailDto, B2bpriceListDetail>(
            "B2BPriceListDetails",
            dto => new object[] { dto.B2bpriceListDetailId },
            true,
            detailsToUpsert,
            true);
        }
    }
}
