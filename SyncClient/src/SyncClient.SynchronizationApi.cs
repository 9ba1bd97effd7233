/*
 * Synchronizes a local SQL Server database with a host API in both directions. Download methods
 * read a last update point, fetch DTOs, keep one row per key (the last occurrence wins), and write
 * them inside a transaction: usually on a dedicated SqlConnection via BulkUpsertSyncDtos or bulk
 * helpers, and for delivery documents on the EF context's own connection. Counts from contact,
 * fidelity card and buyer plan loads go into the shared lastLoadResult field. Upload methods
 * select rows whose update date is null or later than a stored watermark, post them in chunks
 * through SendPostAsync, and then stamp the watermark with DatabaseLocalDateTime.
 * LoadStoreCatalogAsync calls UploadStoresSyncAsync first, and UploadOrderedProductsAsync reads
 * the LastSyncStoreSent value that call writes.
 */
using AutoMapper;
using AutoMapper.QueryableExtensions;
using Dtos;
using Entities.Entities;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Collections;
using System.Data;
using System.Linq.Expressions;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace SyncClient
{
    public partial class SyncClient
    {


        #region Metodos Nuevos
        /// <summary>
        /// Reads the "Contact" update point, downloads every contact changed since then in one
        /// call, and rejects oversized responses before writing anything. When nothing is
        /// downloaded the method returns without opening a connection and leaves lastLoadResult
        /// holding its previous value.
        /// </summary>
        public async Task LoadContactsAsync()
        {
            var lastUpdatePoint = await GetLastUpdatePointAsync("Contact");
            // The page result is copied into a materialized list, so the count, the size guard and
            // the later grouping all work on the same rows.
            ContactSyncPageResult pageResult = await DownloadContactsAsync(lastUpdatePoint, int.MaxValue - 1);
            List<ContactDto> downloadedDtos = [.. pageResult.Items];
            int totalDownloaded = downloadedDtos.Count;

            _logger.LogInformation(
                "DescargarContactos: descargados={Total}, Status={StatusInfo}",
                totalDownloaded,
                pageResult.StatusInfo);

            if (totalDownloaded == 0)
            {
                return;
            }

            // Any response whose count equals or exceeds ContactSyncPageSize fails the check
            // below, because the comparison is "greater than ContactSyncPageSize - 1".
            const int TelemetryFlushThreshold = ContactSyncPageSize - 1;
            // The counter is reset before the size guard, so it is zero even when the load aborts.
            ExcludedByOriginStoreCount = 0;
            if (totalDownloaded > TelemetryFlushThreshold)
            {
                // Throwing here happens before any connection or transaction exists, so the local
                // tables stay exactly as they were.
                throw new InvalidOperationException(
                    $"DescargarContactos: la respuesta tiene {totalDownloaded} registros (> umbral de seguridad {TelemetryFlushThreshold}). Abortando carga para evitar vaciar la tabla de telemetría.");
            }

            // lastLoadResult changes only on this path, after both upserts have been committed.
            lastLoadResult = await LoadContactsWithFidelityCardsAsync(downloadedDtos);
        }

        /// <summary>
        /// Upserts contacts and their embedded fidelity cards together on a connection separate
        /// from _context, inside one SqlTransaction. Contacts go first and cards second, and the
        /// commit happens only after both succeed. Any exception rolls back both tables and is
        /// rethrown. The returned ContactSyncPageResult carries the added and updated counts from
        /// each upsert.
        /// </summary>
        private async Task<ContactSyncPageResult> LoadContactsWithFidelityCardsAsync(List<ContactDto> downloadedDtos)
        {
            // GroupBy keeps keys in order of first appearance and Last picks the final row for
            // each key. For example, [A v1, B, A v2] becomes [A v2, B]. Fidelity cards are reduced
            // the same way by ContactId, after contacts without a card are dropped.
            List<ContactDto> contactsToLoad = [.. downloadedDtos
                .GroupBy(x => x.ContactId)
                .Select(x => x.Last())];

            // FidelityCards vienen en el response de Contacts (campo FidelityCard)
            List<FidelityCardDto> fidelityCardsToLoad = [.. downloadedDtos
                .Select(x => x.FidelityCard)
                .Where(x => x != null)
                .Select(x => x!)
                .GroupBy(x => x.ContactId)
                .Select(x => x.Last())];

            // The connection string comes from the EF context, so the bulk connection targets the
            // same database. A missing string throws before any connection is opened.
            string connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");

            // This is a new connection, not the context's own, so the EF change tracker sees
            // nothing of what the bulk upserts write.
            await using var bulkConnection = new SqlConnection(connectionString);
            await bulkConnection.OpenAsync();

            // The cast supplies the SqlTransaction type that the bulk upsert calls receive. Every
            // command on bulkConnection must enlist in it.
            await using var transaction = (SqlTransaction)await bulkConnection.BeginTransactionAsync();

            try
            {
                // Contacts are staged through a "#" table. SQL Server scopes such tables to the
                // session, so the table exists only on bulkConnection. Contacts also pass a set of
                // properties left out of the update and a set of extra insert values.
                BulkUpsertResult contactResult = await BulkUpsertSyncDtos<ContactDto, Entities.Entities.Contact>(
                    bulkConnection,
                    transaction,
                    "#ContactsSync",
                    contactsToLoad,
                    ContactPropertiesExcludedFromBulkUpdate,
                    ContactInsertSqlValues);

                // Cards run in the same transaction after contacts, with no excluded properties
                // and no extra insert values.
                BulkUpsertResult fidelityCardResult = await BulkUpsertSyncDtos<FidelityCardDto, FidelityCard>(
                    bulkConnection,
                    transaction,
                    "#FidelityCardsSync",
                    fidelityCardsToLoad,
                    EmptyPropertySet,
                    EmptyInsertSqlValues);

                // The commit covers both upserts. Reaching this line means contacts and cards were
                // both written.
                await transaction.CommitAsync();
                // The added and updated counts of each BulkUpsertResult are passed in order:
                // contacts first, then fidelity cards.
                return new ContactSyncPageResult(
                    contactResult.Added,
                    contactResult.Updated,
                    fidelityCardResult.Added,
                    fidelityCardResult.Updated);
            }
            catch
            {
                // Rollback discards the contact upsert as well when the card upsert fails. The
                // bare throw keeps the original stack trace.
                await transaction.RollbackAsync();
                throw;
            }
        }

        /// <summary>
        /// Loads only the fidelity cards embedded in the contact download, using the same "Contact"
        /// update point and the same last-per-ContactId reduction, and upserts them in their own
        /// transaction.
        /// </summary>
        public async Task LoadFidelityCardAsync()
        {
            // Cards are read from the contact response, so the contact update point decides which
            // cards arrive.
            DateTime lastUpdatePoint = await GetLastUpdatePointAsync("Contact");

            // FidelityCards vienen en el response de Contacts (campo FidelityCard)
            ContactSyncPageResult pageResult = await DownloadContactsAsync(lastUpdatePoint, int.MaxValue - 1);
            // Contacts without a FidelityCard are dropped. For each ContactId, the card from the
            // last contact in the response is kept.
            List<FidelityCardDto> downloadedFromContact = [.. pageResult.Items
                .Select(x => x.FidelityCard)
                .Where(x => x != null)
                .Select(x => x!)
                .GroupBy(x => x.ContactId)
                .Select(x => x.Last())];

            // With no cards, no connection is opened and lastLoadResult is left unchanged.
            if (downloadedFromContact.Count == 0) return;

            string connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");

            await using var bulkConnection = new SqlConnection(connectionString);
            await bulkConnection.OpenAsync();
            await using var transaction = (SqlTransaction)await bulkConnection.BeginTransactionAsync();
            try
            {
                // The stage table name comes from BulkSyncStageTableNames instead of a literal "#"
                // name.
                BulkUpsertResult result = await BulkUpsertSyncDtos<FidelityCardDto, FidelityCard>(
                    bulkConnection,
                    transaction,
                    BulkSyncStageTableNames.FidelityCard,
                    downloadedFromContact,
                    EmptyPropertySet,
                    EmptyInsertSqlValues);
                await transaction.CommitAsync();

                lastLoadResult = new ContactSyncPageResult(
                    downloadedFromContact.Count,
                    0,
                    result.Added,
                    result.Updated);
            }
            catch
            {
                // Rollback leaves the FidelityCard table untouched, and the exception propagates
                // to the caller.
                await transaction.RollbackAsync();
                throw;
            }
        }


        #endregion

        #region Metodos Cliente a Host

        /// <summary>
        /// Sends every contact whose update date is null or later than _store.LastSyncContactSent.
        /// It first upserts the contacts' identification documents locally, then posts the contacts
        /// in batches of ten. After each batch it reloads and saves those contacts. The watermark
        /// moves forward only after the loop finishes, and any exception is rethrown.
        /// </summary>
        public async Task UploadContactSyncAsync()
        {
            try
            {
                // syncTypeId is the integer value of SyncType.Total, sent as a query-string value.
                var url = $"api/Synchronization/UploadContactSync?storeId={_store.StoreId}&syncTypeId={(int)SyncType.Total}";
                // ToList runs the query once, before any post, so rows changed during the upload
                // are not picked up until the next run.
                var registrosPendientesEnviar = _context.Contacts.Where(x => x.ContactDateUpdated == null || x.ContactDateUpdated > _store.LastSyncContactSent).AsNoTracking().ProjectTo<ContactDto>(_mapper.ConfigurationProvider).ToList();
                // Contacts whose Identifications is null add no documents. The upsert runs and
                // saves before any contact is sent.
                await UpsertIdentificationDocumentsAsync(registrosPendientesEnviar.SelectMany(c => c.Identifications ?? []));

                // Chunk(10) splits 25 contacts into batches of 10, 10 and 5.
                foreach (var batch in registrosPendientesEnviar.Chunk(10))
                {
                    // When the post throws, the loop ends and the outer catch rethrows, so
                    // LastSyncContactSent is not advanced and the same contacts are selected again
                    // next time.
                    await SendPostAsync(url, batch.ToList());
                    try
                    {
                        var ids = batch.Select(c => c.ContactId).ToList();
                        // The batch's contacts are reloaded as tracked entities by ContactId, so
                        // the save below works on the database rows rather than the DTOs.
                        var entidades = await _context.Contacts.Where(c => ids.Contains(c.ContactId)).ToListAsync();
                        // UpdateRange marks every loaded contact as Modified, so SaveChangesAsync
                        // writes each of them even if no value changed.
                        _context.Contacts.UpdateRange(entidades);
                        await _context.SaveChangesAsync();
                    }
                    catch (Exception ex)
                    {
                    }
                }


                // The watermark is set from the database-side clock value only after every batch
                // has been posted.
                _store.LastSyncContactSent = DatabaseLocalDateTime;

                // Update marks the whole _store entity as Modified, so all of its columns are
                // written, not just the timestamp.
                _context.Stores.Update(_store);
                await _context.SaveChangesAsync();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Merges identification documents into the local table. Entries that are null or have an
        /// empty Guid are dropped, and duplicates keep the first occurrence. Unknown ids are
        /// inserted without a contact link. Known ids are overwritten only when both dates exist
        /// and the remote date is strictly later. A single save at the end writes every addition
        /// and overwrite.
        /// </summary>
        public async Task UpsertIdentificationDocumentsAsync(IEnumerable<ContactIdentificationDto>? identifications, CancellationToken cancellationToken = default)
        {
            // For example, [X(day 2), null, Y, X(day 3)] becomes [X(day 2), Y]: the later X is
            // discarded before any date comparison.
            List<ContactIdentificationDto> distinctIdentifications = [.. (identifications ?? [])
                .Where(x => x is not null && x.IdentificationDocumentId != Guid.Empty)
                .GroupBy(x => x.IdentificationDocumentId)
                .Select(g => g.First())];

            // Returning here skips the save entirely when there is nothing to merge.
            if (distinctIdentifications.Count == 0)
                return;

            foreach (ContactIdentificationDto identificationDto in distinctIdentifications)
            {
                Guid identificationDocumentId = identificationDto.IdentificationDocumentId;
                // Each document takes its own query, so the number of round trips grows with the
                // number of distinct ids.
                IdentificationDocument? localIdentification = await _context.IdentificationDocuments
                    .FirstOrDefaultAsync(x => x.IdentificationDocumentId == identificationDocumentId, cancellationToken)
                    .ConfigureAwait(false);

                if (localIdentification is null)
                {
                    // ContactId and the Contact navigation are cleared on the mapped entity. Add
                    // therefore inserts only the document and does not also track a mapped Contact
                    // graph.
                    IdentificationDocument newIdentification = _mapper.Map<IdentificationDocument>(identificationDto);
                    newIdentification.ContactId = null;
                    newIdentification.Contact = null;
                    // Add only tracks the entity. The insert happens in the single save after the
                    // loop.
                    _context.IdentificationDocuments.Add(newIdentification);
                    continue;
                }

                // Solo sobreescribir si el remoto es más reciente
                if (localIdentification.IdentificationDocumentDate is null ||
                    identificationDto.IdentificationDocumentDate is null ||
                    identificationDto.IdentificationDocumentDate.Value <= localIdentification.IdentificationDocumentDate.Value)
                    continue;

                // Example: local date day 1, remote date day 2 means these fields are copied.
                // Equal dates, or a null date on either side, leave the row unchanged. ContactId
                // is never changed on this path.
                localIdentification.IdentificationDocumentFiscalIdentificationId = identificationDto.IdentificationDocumentFiscalIdentificationId;
                localIdentification.IdentificationDocumentNumber = identificationDto.IdentificationDocumentNumber;
                localIdentification.IdentificationDocumentDate = identificationDto.IdentificationDocumentDate;
                localIdentification.IdentificationDocumentIdDocumentType = identificationDto.IdentificationDocumentIdDocumentType;
                localIdentification.IdentificationDocumentContactType = identificationDto.IdentificationDocumentContactType;
            }

            // The save runs once for all documents. If nothing was added or modified, EF sends no
            // commands.
            await _context.SaveChangesAsync(bypassLastUpdateDate: true).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads the first Store row as a DTO, stamps LastSyncStoreSent on the tracked entity and
        /// saves it, then posts the DTO. The stamp is saved before the post, so it stays in place
        /// if the post throws.
        /// </summary>
        public async Task UploadStoresSyncAsync()
        {
            // The DTO is projected before the stamp, so it carries the LastSyncStoreSent value
            // from before this call.
            StoreDto? store = _context.Stores.AsNoTracking().ProjectTo<StoreDto>(_mapper.ConfigurationProvider).FirstOrDefault();
            Store updateStore = _context.Stores.FirstOrDefault()!;

            // Without any Store row nothing is saved, but the post below still runs with a null
            // store.
            if (updateStore is not null)
            {
                updateStore.LastSyncStoreSent = DatabaseLocalDateTime;
                _context.Stores.Update(updateStore);
                await _context.SaveChangesAsync();
            }

            // The URL uses the StoreId held by _store, not the row just read.
            var url = $"api/Synchronization/UploadStoreSync?storeId={_store.StoreId}&syncTypeId={(int)SyncType.Total}";
            await SendPostAsync(url, store);
        }

        /// <summary>
        /// Uploads price lists changed in the last seven days by the machine's local clock, plus
        /// any with a null update date. No watermark is stored, so rows inside the window are sent
        /// again on every run.
        /// </summary>
        public async Task UploadPriceListAsync()
        {
            string url = $"api/v2/PriceList/UploadPriceListFromClientAsync/{_store.StoreId}";

            // Run at noon on day 10, the cutoff is noon on day 3.
            DateTime lastSent = DateTime.Now.AddDays(-7);

            List<PriceListDto> items = [.. _context.PriceLists
                .AsNoTracking()
                .Where(x => x.PriceListDateUpdated == null || x.PriceListDateUpdated > lastSent)
                .ProjectTo<PriceListDto>(_mapper.ConfigurationProvider)];

            if (items.Count == 0) return;

            // Chunk(1) sends each price list in its own request as a one-element list.
            foreach (var batch in items.Chunk(1))
                await SendPostAsync(url, batch.ToList());
        }

        /// <summary>
        /// Uploads ordered products changed since Store.LastSyncStoreSent in batches of 200, then
        /// moves that same field forward.
        /// </summary>
        public async Task UploadOrderedProductsAsync()
        {
            string url = "api/v2/OrderedProducts/UploadOrderedProductsFromClientAsync";

            // The tracked first Store is used both as the watermark source and as the entity to
            // stamp. With no Store row, nothing is sent.
            Store updateStore = _context.Stores.FirstOrDefault()!;
            if (updateStore is null) return;

            // UploadStoresSyncAsync writes this same field too, so whichever of the two runs last
            // decides the next starting point.
            var lastSyncDtPoint = updateStore.LastSyncStoreSent;

            List<OrderedProductDto> items = [.. _context.OrderedProducts
                .AsNoTracking()
                .Where(x => x.OrderedProductDateUpdated == null || x.OrderedProductDateUpdated > lastSyncDtPoint)
                .ProjectTo<OrderedProductDto>(_mapper.ConfigurationProvider)];

            // With nothing to send, the watermark is not moved.
            if (items.Count == 0) return;

            // 450 rows are sent as batches of 200, 200 and 50. A failed post throws before the
            // watermark update.
            foreach (var batch in items.Chunk(200))
            {
                await SendPostAsync(url, batch.ToList());
            }

            // The stamp is written only after every batch has been posted.
            updateStore.LastSyncStoreSent = DatabaseLocalDateTime;
            _context.Stores.Update(updateStore);
            await _context.SaveChangesAsync();
        }
        #endregion

        #region Carga Host Cliente

        /// <summary>
        /// Downloads buyer plans changed since the "BuyerPlan" update point, keeps the last row per
        /// BuyerPlanId, and upserts them in a transaction on a dedicated connection. The counts go
        /// into lastLoadResult.
        /// </summary>
        public async Task LoadAllBuyerPlansAsync()
        {
            DateTime lastUpdatePoint = await GetLastUpdatePointAsync("BuyerPlan");

            // The action name and update point are passed to the request helper, and the DTO list
            // is then taken from its response.
            List<BuyerPlanDto> downloadedDtos = ExtractBuyerPlansFromResponse(
                await RequestBuyerPlanResponse("DownloadBuyerPlanFromHost", lastUpdatePoint));
            int totalDownloaded = downloadedDtos.Count;

            _logger.LogInformation(
                "DescargarBuyerPlans: descargados={Total}",
                totalDownloaded);

            if (totalDownloaded == 0)
            {
                return;
            }

            // Duplicates by BuyerPlanId keep the last occurrence. For example, [P1 a, P1 b]
            // becomes [P1 b].
            List<BuyerPlanDto> buyerPlansToLoad = [.. downloadedDtos
                .GroupBy(x => x.BuyerPlanId)
                .Select(x => x.Last())];

            string connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");

            await using var bulkConnection = new SqlConnection(connectionString);
            await bulkConnection.OpenAsync();

            await using var transaction = (SqlTransaction)await bulkConnection.BeginTransactionAsync();

            try
            {
                // This call leaves out the extra insert SQL values argument and gives no excluded
                // properties.
                BulkUpsertResult buyerPlanResult = await BulkUpsertSyncDtos<BuyerPlanDto, Entities.Entities.BuyerPlan>(
                    bulkConnection,
                    transaction,
                    BulkSyncStageTableNames.BuyerPlan,
                    buyerPlansToLoad,
                    EmptyPropertySet);

                await transaction.CommitAsync();

                // Buyer plan counts take the first two positions and the last two are zero.
                lastLoadResult = new ContactSyncPageResult(
                    buyerPlanResult.Added,
                    buyerPlanResult.Updated,
                    0,
                    0);
            }
            catch (Exception bulkException)
            {
                // Rollback discards the partial upsert before the exception is rethrown.
                await transaction.RollbackAsync();
                // ExceptionDispatchInfo rethrows the original exception with its original stack
                // trace.
                ExceptionDispatchInfo.Capture(bulkException).Throw();
            }
        }

        /// <summary>
        /// Downloads every purchase order from the host with no update point, then bulk inserts
        /// orders, their products and their styles through BulkInsertOrders on _context. Each call
        /// is configured with that level's Guid column. No transaction spans the three calls in
        /// this method.
        /// </summary>
        public async Task LoadPurchaseOrderAsync()
        {
            ArgumentNullException.ThrowIfNull(_context);
            ArgumentNullException.ThrowIfNull(_mapper);

            _logger.LogInformation("Cargando ordenes de compra desde servidor");

            HttpClient httpClient = CreateHttpClient();
            HttpResponseMessage response = await httpClient.GetAsync("api/PurchaseOrder/GetPurchaseOrders");
            // A non-success status throws HttpRequestException before the body is read.
            response.EnsureSuccessStatusCode();

            string content = await response.Content.ReadAsStringAsync();
            // System.Text.Json matches property names case-sensitively by default. A body of JSON
            // null gives null, which is replaced by an empty sequence.
            IEnumerable<VwAutoAuthorizePurchaseOrderDto>? dtos = JsonSerializer.Deserialize<IEnumerable<VwAutoAuthorizePurchaseOrderDto>>(content) ?? [];

            if (!dtos.Any())
            {
                _logger.LogInformation("No se encontraron ordenes de compra para cargar");
                return;
            }

            _logger.LogInformation("Total de ordenes de compra a cargar: {Total}", dtos.Count());

            // One PurchaseOrder is taken from each downloaded row.
            var purchaseOrderDtos = dtos.AsEnumerable().Select(x => x.PurchaseOrder).ToArray();

            _logger.LogInformation("Sincronizando ordenes de compra: {Total}", purchaseOrderDtos.Length);

            // Orders are written before products and styles. The same Guid column is given as both
            // SkipIfExistsBy and ColumnToUpdate.
            await BulkInsertOrders(
                purchaseOrderDtos,
                new BulkInsertConfiguration
                {
                    SkipIfExistsBy = ["PurchaseOrderGuid"],
                    ColumnToUpdate = ["PurchaseOrderGuid"]
                },
                _context);

            // There is one entry per downloaded row, so the logged total equals the number of
            // rows, not the number of product lines.
            var purchaseOrderProductDtos = dtos.AsEnumerable().Select(x => x.PurchaseOrderProducts).ToArray();
            _logger.LogInformation("Sincronizando productos de ordenes de compra: {Total}", purchaseOrderProductDtos.Length);

            await BulkInsertOrders(
                purchaseOrderProductDtos,
                new BulkInsertConfiguration
                {
                    SkipIfExistsBy = ["PurchaseOrderProductGuid"],
                    ColumnToUpdate = ["PurchaseOrderProductGuid"]
                },
                _context);

            var purchaseOrderStyleDtos = dtos.AsEnumerable().Select(x => x.PurchaseOrderStyles).ToArray();
            _logger.LogInformation("Sincronizando estilos de ordenes de compra: {Total}", purchaseOrderStyleDtos.Length);

            await BulkInsertOrders(
                purchaseOrderStyleDtos,
                new BulkInsertConfiguration
                {
                    SkipIfExistsBy = ["PurchaseOrderStyleGuid"],
                    ColumnToUpdate = ["PurchaseOrderStyleGuid"]
                },
                _context);

            _logger.LogInformation("Sincronizacion de ordenes de compra completada exitosamente");
        }

        /// <summary>
        /// Refreshes the store catalog only when the host reports a modification later than
        /// Store.LastLoadStoreCatalog. It first uploads the store and requests authorization. Local
        /// store layout ids are then processed in chunks of five: each chunk's catalog rows are
        /// deleted where stale and every returned DTO is upserted. Finally it saves the host
        /// StoreId and the new load date on a detached copy of the Store.
        /// </summary>
        public async Task LoadStoreCatalogAsync()
        {
            // The store is uploaded first, which also stamps LastSyncStoreSent, before any catalog
            // data is requested.
            await UploadStoresSyncAsync();

            AuthorizationResponse authorizationResponse = await RequestHost<AuthorizationResponse>("VerifyAllowedPosAndGenerateToken");

            _logger.LogInformation(authorizationResponse.Message);

            DateTime lastModifiedDate = await RequestHost<DateTime>("VerifyLastModifiedCatalogStore");

            // The Store is read untracked. If there is no Store row, the property access below
            // throws NullReferenceException.
            Store store = _context.Stores.AsNoTracking().FirstOrDefault()!;

            // Example: last load on day 5 and host date day 5 or earlier means nothing to do. A
            // host date of day 6 continues.
            if (store.LastLoadStoreCatalog >= lastModifiedDate)
            {
                _logger.LogInformation("El catalogo de la tienda ya esta actualizado");
                return;
            }

            // This change is on the untracked copy and reaches the database only through the
            // Update at the end.
            store.StoreIsInMaintenance = false;

            // Only layouts already known locally are requested, so layouts that exist only at the
            // host are never fetched here.
            List<int> storeLayoutIds = [.. _context.StoreLayouts.Select(x => x.StoreLayoutId)];
            const int chunkSize = 5;

            // Twelve layout ids are processed as chunks of 5, 5 and 2, one host request per chunk.
            foreach (int[] chunk in storeLayoutIds.Chunk(chunkSize))
            {
                StoreCatalogDto[]? batchResponse = await RequestHost<StoreCatalogDto[]>("RequestByBatch", "StoreCatalog", chunk);
                // A null or empty response leaves that chunk's local catalog rows untouched.
                if (batchResponse is null || batchResponse.Length == 0)
                    continue;

                StoreCatalogDto[] allStoreCatalogs = batchResponse;
                // These two sets list the StoreLayoutIds and LayoutIds present in the host
                // response and drive both delete filters below.
                HashSet<int> hqStoreLayoutIdsSet = [.. allStoreCatalogs.Select(x => x.StoreLayoutId)];
                HashSet<int> hqLayoutIdsSet = [.. allStoreCatalogs.Select(x => x.LayoutId)];

                int localLayoutCatalogCount = await _context.StoreCatalogs
                    .Where(x => chunk.Contains(x.StoreLayoutId))
                    .CountAsync();

                // ExecuteDeleteAsync runs straight against the database and bypasses the change
                // tracker. Example: 8 local rows against 10 returned means every row of the chunk
                // is deleted and rewritten. Equal counts delete only rows whose LayoutId is
                // missing from the response.
                if (localLayoutCatalogCount != allStoreCatalogs.Length)
                    await _context.StoreCatalogs.Where(x => chunk.Contains(x.StoreLayoutId)).ExecuteDeleteAsync();
                else
                    await _context.StoreCatalogs.Where(x => chunk.Contains(x.StoreLayoutId) && !hqLayoutIdsSet.Contains(x.LayoutId)).ExecuteDeleteAsync();

                // This also removes rows of a chunk layout that the host returned nothing for.
                // After a full delete above, it matches nothing.
                await _context.StoreCatalogs.Where(x => chunk.Contains(x.StoreLayoutId) && (!hqStoreLayoutIdsSet.Contains(x.StoreLayoutId) || !hqLayoutIdsSet.Contains(x.LayoutId))).ExecuteDeleteAsync();

                // Each DTO is written by its own call, so a chunk of n catalogs means n calls.
                foreach (StoreCatalogDto dto in allStoreCatalogs)
                    await BulkInsertOrUpdateStoreCatalogAsync(dto);
            }

            // A StoreId of zero or less throws after the catalog rows have already changed.
            // LastLoadStoreCatalog stays old, so the next run repeats the load.
            int hqStoreId = await RequestHost<int>("VerifyStoreIdByStoreLayout");
            if (hqStoreId <= 0)
                throw new InvalidOperationException("No se pudo validar el StoreId de la tienda en Utilidades durante la carga del catalogo.");

            store.StoreId = hqStoreId;
            store.LastLoadStoreCatalog = lastModifiedDate;

            // Store entities tracked by earlier steps are detached. Without this, EF would refuse
            // to track the untracked copy because another instance with the same key is already
            // tracked.
            foreach (EntityEntry<Store> trackedStore in _context.ChangeTracker.Entries<Store>().ToList())
                trackedStore.State = EntityState.Detached;

            // Update marks every property of the copy as Modified, so the StoreId, the load date
            // and StoreIsInMaintenance are written together.
            _context.Stores.Update(store);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Downloads products changed since the "Product" update point and turns them into
        /// entities. It writes two columns on already existing rows one at a time. It then bulk
        /// upserts the distinct products in a transaction on a separate connection. After commit it
        /// restores locally preserved fields and image row versions.
        /// </summary>
        public async Task LoadProductAsync(bool force = false)
        {
            DateTime lastUpdatePoint = await GetLastUpdatePointAsync(nameof(Product));

            List<ProductDto> downloadedDtos = await DownloadProductsAsync(lastUpdatePoint);

            _logger.LogInformation("Descargados {ProductCountG} productos de la API", downloadedDtos.Count);

            if (downloadedDtos.Count == 0)
                return;

            Helpers.Helpers.SplitLoadAndSync();
            List<Product> products = Helpers.Helpers.DtosToProducts(downloadedDtos, _context);

            _logger.LogInformation("Productos a cargar: {ProductCount}", products.Count);

            // Se preservan los datos locales faltantes antes del upsert para no perder información durante el procesamiento.
            Dictionary<string, byte[]> loadedLocalPreservedImageByRowVersion = await GetProductsLocalPreservedImagesByRowVersionAsync(products);

            // These counters feed only the final log line.
            int ProductInsertedCountC = 0;
            int ProductUpdatedCountC = 0;

            foreach (Product product in products)
            {
                // Local ProductId is compared with the string form of ProductGuId, so only rows
                // keyed that way count as existing. One query is issued per product.
                var productExist = await _context.Products
                    .Where(x => x.ProductId.Equals(product.ProductGuId.ToString()))
                    .FirstOrDefaultAsync();

                if (productExist == null)
                    continue;

                // This parameterized update runs on the context's connection, outside the
                // transaction opened later. A null external code or null ingredients is written as
                // DBNull.
                await _context.Database.ExecuteSqlRawAsync(
                    $"UPDATE [dbo].[Products] SET [ProductExternalCode] = @productExternalCode, [ProductIngredients] = @productIngredients WHERE [ProductId] = @productId",
                    new SqlParameter("@productExternalCode", product.ProductExternalCode ?? (object)DBNull.Value),
                    new SqlParameter("@productIngredients", product.ProductIngredients ?? (object)DBNull.Value),
                    new SqlParameter("@productId", product.ProductGuId.ToString()));
            }

            // Productos únicos por ProductId (descarta repetidos del DTO)
            List<Product> productsComparer = [.. products.DistinctBy(x => x.ProductId)];

            // Only rows this helper returns are used for the counts below. The bulk upsert itself
            // receives the full distinct list.
            List<Product> entitiesToUpsertProducts = await FilterProductRowsNeedingUpsertAsync(productsComparer);

            const string productKeyProperty = nameof(Product.ProductId);
            Dictionary<string, Product> productById = entitiesToUpsertProducts.ToDictionary(x => x.ProductId, x => x);
            List<Guid> productGuids = [.. entitiesToUpsertProducts.Select(x => x.ProductGuId)];
            // Existing keys are looked up by the ProductId property using the products' Guids.
            List<string> existingProductIds = await GetExistingStringKeysAsync<Product>(productKeyProperty, productGuids);
            HashSet<string> existingProductIdSet = [.. existingProductIds];

            // Example: 10 rows needing upsert, 3 of them already existing, gives 7 inserted and 3
            // updated.
            ProductInsertedCountC = entitiesToUpsertProducts.Count(x => !existingProductIdSet.Contains(x.ProductId));
            ProductUpdatedCountC = entitiesToUpsertProducts.Count - ProductInsertedCountC;

            // The chunk size of 1000 is passed on to BulkUpsertProductsAsync.
            const int propertyChunkSize = 1000;

            string connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");

            await using var bulkConnection = new SqlConnection(connectionString);
            await bulkConnection.OpenAsync();

            // The transaction is passed as a DbTransaction without casting.
            await using var transaction = await bulkConnection.BeginTransactionAsync();

            try
            {
                await BulkUpsertProductsAsync(
                    bulkConnection,
                    transaction,
                    productsComparer,
                    productKeyProperty,
                    existingProductIds,
                    propertyChunkSize);

                // Commit comes before both restore steps, so the restores run on the context's
                // connection after the bulk data is final.
                await transaction.CommitAsync();
                // Conservar productExternalCode/ingredients locales si el remoto llegó null.
                await RestoreProductLocalPreservedFieldsAsync(productsComparer);
                // The row versions captured before the upsert are written back for the same
                // products.
                await RestoreProductImageRowVersionLocalAsync(productsComparer, loadedLocalPreservedImageByRowVersion);
                _logger.LogInformation(
                    "Carga de productos completada: descargados={DownloadedCount}, aEnviar={PayloadCount}, nuevos={InsertedCount}, actualizados={UpdatedCount}, total={Total}",
                    downloadedDtos.Count,
                    products.Count,
                    ProductInsertedCountC,
                    ProductUpdatedCountC,
                    productsComparer.Count);
            }
            catch (Exception bulkException)
            {
                await transaction.RollbackAsync();
                ExceptionDispatchInfo.Capture(bulkException).Throw();
            }
        }

        /// <summary>
        /// Downloads product images changed since the "Image" update point and fills in missing
        /// ProductIds from local products. It deletes removed images, keeps only rows that need
        /// changes, and bulk upserts them in a transaction with per-column value resolvers. After
        /// commit it restores preserved fields and row versions.
        /// </summary>
        public async Task LoadProductImagesAsync(bool force = false)
        {
            DateTime lastUpdatePoint = await GetLastUpdatePointAsync(nameof(Image));

            List<Image> images = await ExtractProductImagesFromResponseAsync(
                await RequestImageResponseAsync("DownloadProductImage", lastUpdatePoint));

            _logger.LogInformation("LoadProductImagesAsync: descargados {ImageCount} registros", images.Count);

            if (images.Count == 0)
                return;

            // Resolver ProductGuId → ProductId
            List<Guid> productGuids = [.. images.Where(x => x.ProductGuId.HasValue).Select(x => x.ProductGuId!.Value)];
            // This maps each Guid to a local ProductId. ToDictionaryAsync throws ArgumentException
            // if two local products share a Guid.
            Dictionary<Guid, string> productIdByGuId = await _context.Products
                .AsNoTracking()
                .Where(p => productGuids.Contains(p.ProductGuId!.Value))
                .Select(p => new { p.ProductGuId, p.ProductId })
                .ToDictionaryAsync(x => x.ProductGuId!.Value, x => x.ProductId);

            foreach (Image image in images)
            {
                // Only empty ProductIds are filled. A Guid with no local product leaves ProductId
                // null.
                if (string.IsNullOrWhiteSpace(image.ProductId) && image.ProductGuId.HasValue)
                    image.ProductId = productIdByGuId.GetValueOrDefault(image.ProductGuId.Value);
            }

            // Deletion runs on the full downloaded set before filtering, outside the later
            // transaction.
            await DeleteRemovedProductImagesAsync(images, keepPerProduct: 1);
            // Filtering happens after deletion, and an empty result ends the method before any
            // connection is opened.
            images = await FilterImageRowsNeedingUpsertAsync(images);

            if (images.Count == 0)
            {
                _logger.LogInformation("LoadProductImagesAsync: sin cambios reales tras filtrar");
                return;
            }

            // Images without a ProductId are left out of the preserved row-version lookup.
            List<string> productIds = [.. images.Where(x => !string.IsNullOrWhiteSpace(x.ProductId)).Select(x => x.ProductId!)];
            // Keys take the form "ProductId:ImageSequence", for example "P1:2". Two local rows
            // with the same pair make ToDictionaryAsync throw.
            Dictionary<string, byte[]?> loadedLocalPreservedImageByRowVersion = await _context.Images
                .AsNoTracking()
                .Where(x => productIds.Contains(x.ProductId!))
                .ToDictionaryAsync(x => $"{x.ProductId}:{x.ImageSequence}", x => x.ImageRowVersion);

            string connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");

            await using var bulkConnection = new Microsoft.Data.SqlClient.SqlConnection(connectionString);
            await bulkConnection.OpenAsync();

            int ImageInsertedCountI = 0;
            int ImageUpdatedCountI = 0;


            await using var transaction = await bulkConnection.BeginTransactionAsync();

            try
            {
                // Cuento cuántos realmente son INSERT vs UPDATE
                (ImageInsertedCountI, ImageUpdatedCountI) = await CountImageInsertsUpdatesAsync(images);

                // Both key names are ImageId, and both are passed to the bulk upsert.
                const string keyProperty = nameof(Image.ImageId);
                const string dtoProductExistingKeyImages = nameof(Image.ImageId);
                // This set holds the downloaded ImageIds that already exist locally.
                HashSet<int> existingImageIds = await GetExistingIntKeysAsync<Image>(images.Select(i => i.ImageId));
                // Example: downloaded ids 4, 5 and 6 with only 5 existing give [5].
                List<int> narrowedBatch = [.. images.Select(i => i.ImageId).Where(id => existingImageIds.Contains(id))];

                _logger.LogInformation(
                    "LoadProductImagesAsync: previos {ImageCount}, existentes en servidor {Existent} actualizar",
                    images.Count,
                    narrowedBatch.Count);

                // Column names are matched case-insensitively. The three binary image columns
                // share one resolver, and the row-version column has its own.
                await BulkUpsertImagesAsync(
                    bulkConnection,
                    transaction,
                    images,
                    keyProperty,
                    dtoProductExistingKeyImages,
                    narrowedBatch,
                    new Dictionary<string, ImageDtoValueExtractor<Image>>(StringComparer.OrdinalIgnoreCase)
                    {
                        [nameof(Image.ImageRowVersion)] = SyncClient.ResolveLocalImageRowVersion,
                        [nameof(Image.ImageLocal)] = SyncClient.ResolveLocalImageBinary,
                        [nameof(Image.ImageLocalMedium)] = SyncClient.ResolveLocalImageBinary,
                        [nameof(Image.ImageLocalSmall)] = SyncClient.ResolveLocalImageBinary
                    });

                // Commit comes before the restore steps, which run on the context's connection.
                await transaction.CommitAsync();
                await RestoreImageLocalPreservedFieldsAsync(images);
                await RestoreImageRowVersionLocalAsync(images, loadedLocalPreservedImageByRowVersion);

                _logger.LogInformation(
                    "Carga de imágenes de productos completada: descargados={DownloadedCount}, aEnviar={PayloadCount}, nuevos={InsertedCount}, actualizados={UpdatedCount}, total={Total}",
                    images.Count,
                    existingImageIds.Count,
                        ImageInsertedCountI,
                        ImageUpdatedCountI,
                    narrowedBatch.Count);
            }
            catch (Exception bulkException)
            {
                await transaction.RollbackAsync();
                ExceptionDispatchInfo.Capture(bulkException).Throw();
            }
        }

        /// <summary>
        /// Loads delivery documents changed since the DeliveryDocument update point, in one
        /// transaction owned by the EF context. Headers go first, then details filtered to received
        /// quantities and local styles, with LayoutId restored where the layout exists. Movements
        /// with their discounts and serial numbers are inserted row by row. Everything commits
        /// together at the end.
        /// </summary>
        public async Task LoadDeliveryDocumentAsync()
        {
            DateTime lastUpdatePoint = await GetLastUpdatePointAsync(nameof(Entities.Entities.DeliveryDocument));
            List<DeliveryDocumentDto> downloadedDtos = await DownloadDeliveryDocumentsAsync(lastUpdatePoint);
            _logger.LogInformation("Descargados {Count} documentos de entrega de la API", downloadedDtos.Count);

            if (downloadedDtos.Count == 0)
                return;

            string connectionString = _context.Database.GetConnectionString()
                ?? throw new InvalidOperationException("Local database connection string is not configured.");

            // Cargar StyleIds locales
            List<int> localStyleIds = await _context.Styles.AsNoTracking().Select(x => x.StyleId).ToListAsync();

            // The transaction is started through the context, so ExecuteSqlRawAsync commands
            // enlist in it automatically.
            await using var contextTransaction = await _context.Database.BeginTransactionAsync();
            // The context's own SqlConnection and SqlTransaction are handed to the bulk helper, so
            // bulk writes and raw SQL share one transaction. The cast throws InvalidCastException
            // if the provider is not SQL Server.
            var bulkConnection = (SqlConnection)_context.Database.GetDbConnection();
            var transaction = (SqlTransaction)contextTransaction.GetDbTransaction();

            // This counts skipped movements, not documents. It is only logged.
            int documentsWithStyleMissing = 0;

            try
            {
                // ── Fase 1: BulkCopy Header ──────────────────────────────────
                IEnumerable<DeliveryDocumentDto> headerDtos = downloadedDtos.Select(x => new DeliveryDocumentDto
                {
                    DeliveryDocumentId = x.DeliveryDocumentId,
                    DeliveryDocumentNumber = x.DeliveryDocumentNumber,
                    DeliveryDocumentDate = x.DeliveryDocumentDate,
                    DeliveryDocumentReference = x.DeliveryDocumentReference,
                    DeliveryDocumentTotalAmount = x.DeliveryDocumentTotalAmount,
                    DeliveryDocumentTotalDiscount = x.DeliveryDocumentTotalDiscount,
                    DeliveryDocumentComment = x.DeliveryDocumentComment,
                    DeliveryDocumentCreatedDate = x.DeliveryDocumentCreatedDate,
                    DeliveryDocumentLastUpdatedDate = x.DeliveryDocumentLastUpdatedDate,
                    DeliveryDocumentVoidDate = x.DeliveryDocumentVoidDate,
                    StoreId = x.StoreId,
                    EntityFunctionalAreaId = x.EntityFunctionalAreaId,
                    ContactId = x.ContactId,
                    EmployeeId = x.EmployeeId,
                    WorkstationId = x.WorkstationId,
                    AreaId = x.AreaId,
                    DeliveryDocumentTypeId = x.DeliveryDocumentTypeId,
                    SourceStoreId = x.SourceStoreId
                });

                // Header DTOs are copies without details, so this upsert touches only the header
                // table. The lazy sequence is enumerated inside the helper.
                await BulkUpsertSyncDtos<DeliveryDocumentDto, Entities.Entities.DeliveryDocument>(
                    bulkConnection,
                    transaction,
                    BulkSyncStageTableNames.DeliveryDocument,
                    headerDtos,
                    EmptyPropertySet);

                // ── Fase 2: BulkCopy Detail (excluyendo FK LayoutId sin referencia local) ──
                List<DeliveryDocumentDetailDto> detailDtos = [.. downloadedDtos
                    .SelectMany(x => x.DeliveryDocumentDetails ?? [])
                    .Where(x => x.DeliveryDocumentDetailQuantityReceived.HasValue
                                && localStyleIds.Contains(x.StyleId))
                    .Select(x => new DeliveryDocumentDetailDto
                    {
                        DeliveryDocumentDetailId = x.DeliveryDocumentDetailId,
                        DeliveryDocumentDetailQuantity = x.DeliveryDocumentDetailQuantity,
                        DeliveryDocumentDetailQuantityBilling = x.DeliveryDocumentDetailQuantityBilling,
                        DeliveryDocumentDetailQuantityReceived = x.DeliveryDocumentDetailQuantityReceived,
                        DeliveryDocumentDetailUnitCost = x.DeliveryDocumentDetailUnitCost,
                        DeliveryDocumentDetailTotalCost = x.DeliveryDocumentDetailTotalCost,
                        DeliveryDocumentDetailSellingPrice = x.DeliveryDocumentDetailSellingPrice,
                        DeliveryDocumentDetailTotalSellingPrice = x.DeliveryDocumentDetailTotalSellingPrice,
                        DeliveryDocumentDetailPoints = x.DeliveryDocumentDetailPoints,
                        DeliveryDocumentDetailTotalPoints = x.DeliveryDocumentDetailTotalPoints,
                        DeliveryDocumentDetailAmount = x.DeliveryDocumentDetailAmount,
                        EntityFunctionalAreaId = x.EntityFunctionalAreaId,
                        DeliveryDocumentId = x.DeliveryDocumentId,
                        StyleId = x.StyleId,
                        SupplyId = x.SupplyId,
                        LayoutId = null, // FK: el layout en HQ puede no existir localmente
                        DeliveryDocumentDetailDateTimeAdded = x.DeliveryDocumentDetailDateTimeAdded
                    })];

                // Details with no received quantity, or whose StyleId is not local, were dropped.
                // If none remain, phase 2 is skipped entirely.
                if (detailDtos.Count > 0)
                {
                    // Details are written with LayoutId null, after the headers, in the same
                    // transaction.
                    await BulkUpsertSyncDtos<DeliveryDocumentDetailDto, Entities.Entities.DeliveryDocumentDetail>(
                        bulkConnection,
                        transaction,
                        BulkSyncStageTableNames.DeliveryDocumentDetail,
                        detailDtos,
                        EmptyPropertySet);

                    // Fase 2.1: Restaurar LayoutId si el layout existe localmente
                    List<int> detailIds = [.. detailDtos.Select(d => d.DeliveryDocumentDetailId)];
                    // Remote LayoutIds are collected for the kept details. A detail id appearing
                    // twice in the download makes ToDictionary throw.
                    Dictionary<int, int?> remoteLayoutIds = downloadedDtos
                        .SelectMany(x => x.DeliveryDocumentDetails ?? [])
                        .Where(x => detailIds.Contains(x.DeliveryDocumentDetailId))
                        .ToDictionary(x => x.DeliveryDocumentDetailId, x => x.LayoutId);

                    // Only non-null remote LayoutIds are checked against the local Layouts table.
                    HashSet<int> layoutIds = [.. remoteLayoutIds.Values.Where(x => x.HasValue).Select(x => x!.Value)];
                    HashSet<int> localLayoutIds = [.. await _context.Layouts
                        .AsNoTracking()
                        .Where(x => layoutIds.Contains(x.LayoutId))
                        .Select(x => x.LayoutId)
                        .ToListAsync()];

                    // Example: detail 11 with layout 3, which exists locally, gets LayoutId 3.
                    // Detail 12 with layout 9, which is absent, keeps null.
                    foreach ((int detailId, int? remoteLayoutId) in remoteLayoutIds)
                    {
                        if (!remoteLayoutId.HasValue || !localLayoutIds.Contains(remoteLayoutId.Value))
                            continue;

                        // EF Core names positional arguments p0 and p1, which is why the SQL can
                        // refer to @p0 and @p1.
                        await _context.Database.ExecuteSqlRawAsync(
                            "UPDATE [dbo].[DeliveryDocumentDetails] SET [LayoutId]=@p0 WHERE [DeliveryDocumentDetailId]=@p1",
                            remoteLayoutId.Value, detailId);
                    }
                }

                // ── Fase 3: Movements por Insert Directo (igual que SalesDocument) ──
                // Nunca BulkUpsertSyncDtos para Movements: es tabla append-only sin UPDATE necesario

                foreach (DeliveryDocumentDto dto in downloadedDtos)
                {
                    // Movements come from every detail of the document, including details dropped
                    // in phase 2.
                    List<MovementDto> deliveryMovementDtos = [.. (dto.DeliveryDocumentDetails ?? [])
                        .SelectMany(x => x.MovementDeliveryDocumentDetails ?? new List<MovementDto>())];
                    List<MovementDto> entranceMovementDtos = [.. (dto.DeliveryDocumentDetails ?? [])
                        .SelectMany(x => x.MovementEntranceGoodsDeliveryDetails ?? new List<MovementDto>())];
                    List<MovementDto> allMovementDtos =
                        [.. deliveryMovementDtos
                            .Concat(entranceMovementDtos)];

                    // Existing movement ids are fetched once per document. The query is skipped
                    // when the document has no movements.
                    HashSet<long> existingMovementIds = allMovementDtos.Count != 0
                        ? await GetExistingLongKeysAsync<Movement>([.. allMovementDtos.Select(x => x.MovementId)])
                        : [];

                    // FirstAsync throws if the header is missing. Headers written in phase 1 are
                    // visible here because they use the same connection and transaction.
                    DeliveryDocument? deliveryDocument = await _context.DeliveryDocuments.FirstAsync(x => x.DeliveryDocumentId == dto.DeliveryDocumentId);
                    // The style check runs before the existence check, so only movements skipped
                    // for a missing style are counted.
                    foreach (MovementDto movementDto in deliveryMovementDtos)
                    {
                        if (!localStyleIds.Contains(movementDto.StyleId))
                        {
                            documentsWithStyleMissing++;
                            continue;
                        }

                        if (existingMovementIds.Contains(movementDto.MovementId)) continue;
                        Movement movement = _mapper.Map<Movement>(movementDto);
                        // Only delivery movements have this catch. A failed insert is logged, and
                        // that movement's discounts and serial numbers are skipped.
                        try
                        {
                            // The doubled braces yield literal {0} to {20}, and EF sends the 21
                            // arguments as parameters.
                            await _context.Database.ExecuteSqlRawAsync(
                               $"INSERT INTO [dbo].[Movements] (" +
                                $"[MovementId], [MovementDate], [MovementCost], [MovementPrice], " +
                                $"[MovementPriceWithTax], [MovementTax], [MovementQty], [MovementCreatedDate], " +
                                $"[MovementLastUpdateDate], [ApplicationUserId], [StyleId], [StoreId], " +
                                $"[ContactId], [EmployeeId], [MovementTypeId], [AreaId], " +
                                $"[DocumentId], [DocumentType], [Reference], [MovementCommentary], [DeliveryDocumentId]" +
                                $") VALUES ({{0}},{{1}},{{2}},{{3}},{{4}},{{5}},{{6}},{{7}},{{8}},{{9}}," +
                                $"{{10}},{{11}},{{12}},{{13}},{{14}},{{15}},{{16}},{{17}},{{18}},{{19}},{{20}})",
                                movement.MovementId, movement.MovementDate, movement.MovementCost,
                                movement.MovementPrice, movement.MovementPriceWithTax, movement.MovementTax,
                                movement.MovementQty, movement.MovementCreatedDate, movement.MovementLastUpdateDate,
                                movement.ApplicationUserId, movement.StyleId, movement.StoreId, movement.ContactId,
                                movement.EmployeeId, movement.MovementTypeId, movement.AreaId, movement.DocumentId,
                                movement.DocumentType, movement.Reference, movement.MovementCommentary,
                                deliveryDocument.DeliveryDocumentId);
                        }
                        catch (Exception ex)
                        {
                            // The whole mapped movement is logged as a destructured object next to
                            // the two ids.
                            _logger.LogError(ex, "Error al insertar movimiento {MovementId} para DeliveryDocument {DeliveryDocumentId}. Detalles del movimiento: {@Movement}", movement.MovementId, dto.DeliveryDocumentId, movement);
                            continue; // Saltar este movimiento y continuar con los siguientes
                        }

                        // Discounts are inserted after their movement. A null
                        // MovementDiscountPercent is written as 0.
                        foreach (MovementDiscountDto discount in movementDto.MovementDiscounts ?? [])
                        {
                            await _context.Database.ExecuteSqlRawAsync(
                                $"INSERT INTO [dbo].[MovementDiscounts] " +
                                $"([MovementId], [DocumentTypeDiscountReasonId], [MovementDiscountAmount], " +
                                $"[MovementDiscountPercent], [MovementDiscountCommentary], [MovementDiscountReference]) " +
                                $"VALUES ({{0}},{{1}},{{2}},{{3}},{{4}},{{5}})",
                                movement.MovementId, discount.DocumentTypeDiscountReasonId,
                                discount.MovementDiscountAmount, discount.MovementDiscountPercent ?? 0,
                                discount.MovementDiscountCommentary, discount.MovementDiscountReference);
                        }

                        // Serial numbers are inserted one row per entry.
                        foreach (MovementSnDto sn in movementDto.MovementSns ?? [])
                        {
                            await _context.Database.ExecuteSqlRawAsync(
                                $"INSERT INTO [dbo].[MovementSns] " +
                                $"([MovementId], [MovementSnCode], [MovementSnQuantity]) " +
                                $"VALUES ({{0}},{{1}},{{2}})",
                                movement.MovementId, sn.MovementSnCode, sn.MovementSnQuantity);
                        }
                    }
                    // Entrance movements take the same path but have no catch, so a failed insert
                    // rolls back the whole load through the outer catch.
                    foreach (MovementDto movementDto in entranceMovementDtos)
                    {
                        if (!localStyleIds.Contains(movementDto.StyleId))
                        {
                            documentsWithStyleMissing++;
                            continue;
                        }

                        if (existingMovementIds.Contains(movementDto.MovementId)) continue;
                        Movement movement = _mapper.Map<Movement>(movementDto);

                        await _context.Database.ExecuteSqlRawAsync(
                            $"INSERT INTO [dbo].[Movements] (" +
                            $"[MovementId], [MovementDate], [MovementCost], [MovementPrice], " +
                            $"[MovementPriceWithTax], [MovementTax], [MovementQty], [MovementCreatedDate], " +
                            $"[MovementLastUpdateDate], [ApplicationUserId], [StyleId], [StoreId], " +
                            $"[ContactId], [EmployeeId], [MovementTypeId], [AreaId], " +
                            $"[DocumentId], [DocumentType], [Reference], [MovementCommentary], [DeliveryDocumentId]" +
                            $") VALUES ({{0}},{{1}},{{2}},{{3}},{{4}},{{5}},{{6}},{{7}},{{8}},{{9}}," +
                            $"{{10}},{{11}},{{12}},{{13}},{{14}},{{15}},{{16}},{{17}},{{18}},{{19}},{{20}})",
                            movement.MovementId, movement.MovementDate, movement.MovementCost,
                            movement.MovementPrice, movement.MovementPriceWithTax, movement.MovementTax,
                            movement.MovementQty, movement.MovementCreatedDate, movement.MovementLastUpdateDate,
                            movement.ApplicationUserId, movement.StyleId, movement.StoreId, movement.ContactId,
                            movement.EmployeeId, movement.MovementTypeId, movement.AreaId, movement.DocumentId,
                            movement.DocumentType, movement.Reference, movement.MovementCommentary,
                            deliveryDocument.DeliveryDocumentId);

                        foreach (MovementDiscountDto discount in movementDto.MovementDiscounts ?? [])
                        {
                            await _context.Database.ExecuteSqlRawAsync(
                                $"INSERT INTO [dbo].[MovementDiscounts] " +
                                $"([MovementId], [DocumentTypeDiscountReasonId], [MovementDiscountAmount], " +
                                $"[MovementDiscountPercent], [MovementDiscountCommentary], [MovementDiscountReference]) " +
                                $"VALUES ({{0}},{{1}},{{2}},{{3}},{{4}},{{5}})",
                                movement.MovementId, discount.DocumentTypeDiscountReasonId,
                                discount.MovementDiscountAmount, discount.MovementDiscountPercent ?? 0,
                                discount.MovementDiscountCommentary, discount.MovementDiscountReference);
                        }

                        foreach (MovementSnDto sn in movementDto.MovementSns ?? [])
                        {
                            await _context.Database.ExecuteSqlRawAsync(
                                $"INSERT INTO [dbo].[MovementSns] " +
                                $"([MovementId], [MovementSnCode], [MovementSnQuantity]) " +
                                $"VALUES ({{0}},{{1}},{{2}})",
                                movement.MovementId, sn.MovementSnCode, sn.MovementSnQuantity);
                        }
                    }
                }

                // One commit covers headers, details, LayoutId updates and every movement insert.
                await transaction.CommitAsync();
                _logger.LogInformation(
                    "Carga completada: {Count} documentos de entrega | {WithoutStyle} movimientos sin Style local",
                    downloadedDtos.Count,
                    documentsWithStyleMissing);
            }
            catch
            {
                // Rollback undoes every phase. The context transaction is disposed by its await
                // using declaration.
                await transaction.RollbackAsync();
                throw;
            }
        }
        #endregion
    }
}
