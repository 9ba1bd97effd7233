/*
 * Builds the catalogue of sync operations that can be run by name, and holds two shared helpers: a
 * generic send-out loop and a reflection setter for timestamps. Each catalogue entry pairs a name
 * and description with a delegate that runs one SyncClient method, plus a store-mode tag limiting
 * it to standard stores, multimarca stores or all stores. Entries wrapped in RunWithTableUpdates
 * reload table-update metadata before their work, so a step run on its own still starts with that
 * metadata loaded. SyncOutTable posts mapped entities one by one, marks accepted ones, saves once
 * at the end and writes a sync-out log entry.
 */
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;

namespace SyncClient;

public partial class SyncClient
{
    /// <summary>
    /// Returns a new list on each call. The delegates take the SyncClient as a parameter instead of
    /// capturing one, so this static method builds the catalogue once and each entry runs against
    /// whatever instance is passed in. Names mostly come from nameof, so renaming a method renames
    /// its operation. "SyncInPurchaseOrdersMultimarca" and SyncOutStoreDayClose + "POS" are written
    /// out because they reuse SyncInPurchaseOrders(true) and SyncOutStoreDayClose under a second
    /// name.
    /// </summary>
    internal static IReadOnlyList<SyncOperationDescriptor> GetExplicitSyncOperations()
    {
        // Many features come in pairs tagged StandardStoreOnly and MultimarcaStoreOnly, such as
        // SyncProducts and SyncProductsForMultimarcaStore, so for a given store kind one of each
        // pair is tagged as compatible. Entries with no tag get AllStores. SyncInStores is listed
        // without the RunWithTableUpdates wrapper because its own body already calls it, and
        // wrapping it again would load the metadata twice. The SyncOutStoreDayClose + "POS" entry
        // runs the same method as SyncOutStoreDayClose but has no store-mode tag, so it is listed
        // under AllStores.
        return new List<SyncOperationDescriptor>
        {
            ExplicitOperation(
                nameof(GetTableUpdates),
                "Load table update metadata.",
                syncClient => syncClient.GetTableUpdates()),

            ExplicitOperation(
                nameof(SyncInExecuteUpdateCommands),
                "Download, execute and sync out UpdateCommands status.",
                syncClient => syncClient.SyncInExecuteUpdateCommands()),

            ExplicitOperation(
                nameof(SyncOutUpdateCommandStores),
                "Sync out executed UpdateCommandStores statuses.",
                syncClient => syncClient.SyncOutUpdateCommandStores()),

            ExplicitOperation(
                nameof(SyncSmallTables1),
                "Run the first small table sync group.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncSmallTables1)),

            ExplicitOperation(
                nameof(SyncSmallTables2),
                "Run the second small table sync group.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncSmallTables2)),

            ExplicitOperation(
                nameof(SyncSmallTables3),
                "Run the third small table sync group.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncSmallTables3)),

            ExplicitOperation(
                nameof(SyncPostLayoutSmallTables),
                "Run post-layout small table synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncPostLayoutSmallTables)),

            ExplicitOperation(
                nameof(SyncLayouts),
                "Run layout synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncLayouts)),

            ExplicitOperation(
                nameof(SyncInStores),
                "Run Stores table synchronization.",
                syncClient => syncClient.SyncInStores()),

            ExplicitOperation(
                nameof(SyncProducts),
                "Run product synchronization.",
                syncClient => syncClient.SyncProducts(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncProductsForMultimarcaStore),
                "Run multimarca product synchronization.",
                syncClient => syncClient.SyncProductsForMultimarcaStore(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncPriceLists),
                "Run price list synchronization.",
                syncClient => syncClient.SyncPriceLists(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInPriceLists),
                "Run inbound price list synchronization.",
                syncClient => syncClient.SyncInPriceLists(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInB2BPriceListsDto),
                "Run inbound B2B price list detail synchronization.",
                syncClient => syncClient.SyncInB2BPriceListsDto(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncPriceListsMultimarca),
                "Run multimarca price list synchronization.",
                syncClient => syncClient.SyncPriceListsMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncInPriceListsMultimarca),
                "Run inbound multimarca price list synchronization.",
                syncClient => syncClient.SyncInPriceListsMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncTileMenuCategory),
                "Run tile menu category synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncTileMenuCategory)),

            ExplicitOperation(
                nameof(SyncTileMenuStyle),
                "Run tile menu style synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncTileMenuStyle),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncTileMenuStyleMultimarca),
                "Run multimarca tile menu style synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncTileMenuStyleMultimarca),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncVoucherGenerationsMultimarca),
                "Run multimarca voucher generation synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncVoucherGenerationsMultimarca),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncStoreSetup),
                "Run store setup synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncStoreSetup)),

            ExplicitOperation(
                nameof(SyncInPromotionsPOS),
                "Run inbound POS promotion synchronization.",
                syncClient => syncClient.SyncInPromotionsPOS(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInPromotionsPOSMultimarca),
                "Run inbound multimarca POS promotion synchronization.",
                syncClient => syncClient.SyncInPromotionsPOSMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncInPromotionStores),
                "Run promotion store synchronization.",
                syncClient => syncClient.SyncInPromotionStores()),

            ExplicitOperation(
                nameof(SyncInProductImagesPOS),
                "Run inbound POS product image synchronization.",
                syncClient => syncClient.SyncInProductImagesPOS(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInProductImagesPOSMultimarca),
                "Run inbound multimarca POS product image synchronization.",
                syncClient => syncClient.SyncInProductImagesPOSMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncInTranslations),
                "Run inbound translation synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncInTranslations)),

            ExplicitOperation(
                nameof(SyncContactsAndFidelityCards),
                "Run contact and fidelity card synchronization.",
                syncClient => syncClient.SyncContactsAndFidelityCards(
                    false,
                    null,
                    null,
                    priceListDetailsBatchSize)),

            ExplicitOperation(
                nameof(SyncAlternativeAddresses),
                "Run alternative address synchronization.",
                syncClient => syncClient.RunWithTableUpdates(syncClient.SyncAlternativeAddresses)),

            ExplicitOperation(
                nameof(SyncInWorkOrders),
                "Run inbound work order synchronization.",
                syncClient => syncClient.SyncInWorkOrders(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInEntranceGoods),
                "Run inbound entrance goods synchronization.",
                syncClient => syncClient.SyncInEntranceGoods(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInEntranceGoodsMultimarca),
                "Run inbound multimarca entrance goods synchronization.",
                syncClient => syncClient.SyncInEntranceGoodsMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncInStoreOrders),
                "Run inbound store order synchronization.",
                syncClient => syncClient.SyncInStoreOrders(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInPurchaseOrders),
                "Run inbound purchase order synchronization.",
                syncClient => syncClient.SyncInPurchaseOrders(false),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                "SyncInPurchaseOrdersMultimarca",
                "Run inbound multimarca purchase order synchronization.",
                syncClient => syncClient.SyncInPurchaseOrders(true),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncInItemTemplates),
                "Run inbound item template synchronization.",
                syncClient => syncClient.SyncInItemTemplates(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInItemTemplatesMultimarca),
                "Run inbound multimarca item template synchronization.",
                syncClient => syncClient.SyncInItemTemplatesMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncInProductContainers),
                "Run inbound product container synchronization.",
                syncClient => syncClient.SyncInProductContainers(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInProductContainersMultimarca),
                "Run inbound multimarca product container synchronization.",
                syncClient => syncClient.SyncInProductContainersMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncInExternalMovements),
                "Run inbound external movement synchronization.",
                syncClient => syncClient.SyncInExternalMovements(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncInExternalMovementsMultimarca),
                "Run inbound multimarca external movement synchronization.",
                syncClient => syncClient.SyncInExternalMovementsMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncOutContacts),
                "Run outbound contact synchronization.",
                syncClient => syncClient.SyncOutContacts()),

            ExplicitOperation(
                nameof(SyncOutDeliveryDocuments),
                "Run outbound delivery document synchronization.",
                syncClient => syncClient.SyncOutDeliveryDocuments(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutDeliveryDocumentsMultimarca),
                "Run outbound multimarca delivery document synchronization.",
                syncClient => syncClient.SyncOutDeliveryDocumentsMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncOutEntranceGoodsOrders),
                "Run outbound entrance goods order synchronization.",
                syncClient => syncClient.SyncOutEntranceGoodsOrders(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutInvoicesMELRATRA),
                "Run outbound MELRATRA invoice synchronization.",
                syncClient => syncClient.SyncOutInvoicesMELRATRA()),

            ExplicitOperation(
                nameof(SyncOutStoreMonthClosesMELRATRA),
                "Run outbound MELRATRA store month close synchronization.",
                syncClient => syncClient.SyncOutStoreMonthClosesMELRATRA(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutStoreYearClosesMELRATRA),
                "Run outbound MELRATRA store year close synchronization.",
                syncClient => syncClient.SyncOutStoreYearClosesMELRATRA(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutMoneyMovementsMELRATRA),
                "Run outbound MELRATRA money movement synchronization.",
                syncClient => syncClient.SyncOutMoneyMovementsMELRATRA(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutStoreOrdersMELRATRA),
                "Run outbound MELRATRA store order synchronization.",
                syncClient => syncClient.SyncOutStoreOrdersMELRATRA(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutAttachments),
                "Run outbound attachment synchronization.",
                syncClient => syncClient.SyncOutAttachments(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutProgressives),
                "Run outbound progressive synchronization.",
                syncClient => syncClient.SyncOutProgressives(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutContactClusterDetails),
                "Run outbound contact cluster detail synchronization.",
                syncClient => syncClient.SyncOutContactClusterDetails(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutFidelityTransactions),
                "Run outbound fidelity transaction synchronization.",
                syncClient => syncClient.SyncOutFidelityTransactions(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutProductContainers),
                "Run outbound product container synchronization.",
                syncClient => syncClient.SyncOutProductContainers(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutStorePrescribers),
                "Run outbound store prescriber synchronization.",
                syncClient => syncClient.SyncOutStorePrescribers(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutClinicalStatusMELRATRA),
                "Run outbound MELRATRA clinical status synchronization.",
                syncClient => syncClient.SyncOutClinicalStatusMELRATRA(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutProspects),
                "Run outbound prospect synchronization.",
                syncClient => syncClient.SyncOutProspects(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutPurchaseOrders),
                "Run outbound purchase order synchronization.",
                syncClient => syncClient.SyncOutPurchaseOrders(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutWorkOrders),
                "Run outbound work order synchronization.",
                syncClient => syncClient.SyncOutWorkOrders(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutInventoriesProductContainers),
                "Run outbound inventory product container synchronization.",
                syncClient => syncClient.SyncOutInventoriesProductContainers(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutInventories),
                "Run outbound inventory synchronization.",
                syncClient => syncClient.SyncOutInventories(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutStoreDayClose),
                "Run outbound store day close synchronization.",
                syncClient => syncClient.SyncOutStoreDayClose(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutReceipts),
                "Run outbound receipt synchronization.",
                syncClient => syncClient.SyncOutReceipts(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutReceiptsMultimarca),
                "Run outbound multimarca receipt synchronization.",
                syncClient => syncClient.SyncOutReceiptsMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncOutMovementsMELRATRA),
                "Run outbound MELRATRA movement synchronization.",
                syncClient => syncClient.SyncOutMovementsMELRATRA(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutMovementsMELRATRAMultimarca),
                "Run outbound multimarca MELRATRA movement synchronization.",
                syncClient => syncClient.SyncOutMovementsMELRATRAMultimarca(),
                SyncStoreModeCompatibility.MultimarcaStoreOnly),

            ExplicitOperation(
                nameof(SyncOutSessionsMELRATRA),
                "Run outbound MELRATRA session synchronization.",
                syncClient => syncClient.SyncOutSessionsMELRATRA()),

            ExplicitOperation(
                nameof(SyncOutTransactionSignatures),
                "Run outbound transaction signature synchronization.",
                syncClient => syncClient.SyncOutTransactionSignatures(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutAuthorizations),
                "Run outbound authorization synchronization.",
                syncClient => syncClient.SyncOutAuthorizations(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutApplicationLogMELRATRA),
                "Run outbound MELRATRA application log synchronization.",
                syncClient => syncClient.SyncOutApplicationLogMELRATRA(),
                SyncStoreModeCompatibility.StandardStoreOnly),

            ExplicitOperation(
                nameof(SyncOutStoreDayClose) + "POS",
                "Run outbound POS storedaycloses synchronization.",
                syncClient => syncClient.SyncOutStoreDayClose())
        };
    }

    /// <summary>
    /// Passes the name as both of the first two descriptor arguments and sets the category to
    /// Explicit. An entry that omits the compatibility argument gets AllStores.
    /// </summary>
    private static SyncOperationDescriptor ExplicitOperation(
        string name,
        string description,
        Func<SyncClient, Task> executeAsync,
        SyncStoreModeCompatibility storeModeCompatibility = SyncStoreModeCompatibility.AllStores)
    {
        return new SyncOperationDescriptor(
            name,
            name,
            description,
            SyncOperationCategory.Explicit,
            executeAsync,
            storeModeCompatibility);
    }

    /// <summary>
    /// The operation starts only after GetTableUpdates has finished, and if GetTableUpdates throws,
    /// the operation does not run and the exception reaches the caller.
    /// </summary>
    private async Task RunWithTableUpdates(Func<Task> operation)
    {
        await GetTableUpdates();
        await operation();
    }

    /// <summary>
    /// Syncs the Stores table through SyncUpdatedTable, keyed by StoreId, after table updates are
    /// reloaded.
    /// </summary>
    private async Task SyncInStores()
    {
        await RunWithTableUpdates(() =>
            SyncUpdatedTable<StoreDto, Store>(
                "Stores",
                dto => new object[] { dto.StoreId }));
    }

    /// <summary>
    /// Loads every entity the query returns, maps each one to TDto and posts it to the endpoint
    /// using the shared JSON options. An accepted entity gets TransferTime set to the current UTC
    /// time when its type has a writable DateTime or DateTime? TransferTime. A rejected or failing
    /// entity is logged and left unchanged while the loop goes on. All stamps are written by one
    /// SaveChangesAsync after the loop, so the query must return entities tracked by _context for
    /// the stamps to persist. keySelector is used only for log text.
    /// </summary>
    private async Task SyncOutTable<TDto, TEntity>(string endpoint, IQueryable<TEntity> query, Func<TDto, object> keySelector) where TEntity : class
    {
        _logger.LogInformation("Starting SyncOut for {Endpoint}", endpoint);

        // The whole result set is materialized before the first post, so the loop works from a
        // fixed list.
        var entities = await query.ToListAsync();
        // Counts accepted posts for the final log entry, and it is compared with entities.Count
        // there.
        var syncedCount = 0;

        _logger.LogInformation("Found {Count} {Endpoint} to sync", entities.Count, endpoint);

        foreach (var entity in entities)
        {
            // Declared outside the try so the catch can log the id when mapping succeeded but a
            // later step failed. It stays default when Map itself throws.
            TDto? dto = default;
            try
            {
                dto = _mapper.Map<TDto>(entity);
                // Serialized with the same options as the post, so the debug log shows the body
                // that is sent.
                string json = JsonSerializer.Serialize(dto, _jsonOptions);
                _logger.LogDebug(json);

                // A non-success status does not throw here and is handled by the else branch
                // below.
                var result = await client.PostAsJsonAsync(endpoint, dto, _jsonOptions);
                if (result.IsSuccessStatusCode)
                {
                    _logger.LogInformation("{Endpoint} with id:{EntityId} synced out successfully", endpoint, keySelector(dto));
                    // The stamp is set in memory and written by the save after the loop. An entity
                    // type without a TransferTime property is still counted as synced but gets no
                    // stamp.
                    SetDateTimePropertyIfExists(entity, "TransferTime", DateTime.UtcNow);
                    // Counted only on a success status, so entities that threw or were rejected
                    // are excluded.
                    syncedCount++;
                }
                else
                {
                    // Only the response body is logged, and the entity is neither stamped nor
                    // counted.
                    _logger.LogError(await result.Content.ReadAsStringAsync());
                }
            }
            catch (Exception ex)
            {
                // Use the keySelector only if dto is not null
                var entityId = dto is null ? null : keySelector(dto);
                // The exception is logged and the loop continues with the next entity.
                _logger.LogError("Exception syncing {Endpoint} with id:{EntityId}: {Exception}", endpoint, entityId, ex);
            }
        }

        // One save covers every stamp from this run, so an exception here leaves the whole batch
        // without TransferTime.
        await _context.SaveChangesAsync();
        // Records synced versus found; for example, 7 of 9 means two entities were rejected or
        // threw.
        await WriteSyncOutApplicationLogAsync(endpoint, syncedCount, entities.Count);

        _logger.LogInformation("Ended SyncOut for {Endpoint}", endpoint);
    }

    /// <summary>
    /// Looks up the property on the static type TEntity, so a property declared only on a runtime
    /// subclass is not found. It does nothing when the property is missing, is not DateTime or
    /// DateTime?, or has no setter.
    /// </summary>
    private static void SetDateTimePropertyIfExists<TEntity>(TEntity entity, string propertyName, DateTime value)
    {
        var property = typeof(TEntity).GetProperty(propertyName);
        if (property == null)
            return;

        // Nullable.GetUnderlyingType unwraps DateTime? to DateTime so both forms pass the check.
        // For a non-nullable type it returns null and the declared type is used.
        var targetType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
        if (targetType != typeof(DateTime) || !property.CanWrite)
            return;

        // The boxed DateTime is accepted by both DateTime and DateTime? properties.
        property.SetValue(entity, value);
    }
}
