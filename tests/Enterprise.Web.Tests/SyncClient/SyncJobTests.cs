/*
 * Drives the SyncClient against the live Web API through SyncHarness, each test in its own harness
 * running as store 1, cash register 1. Tests seed head office through Api.SeedAsync and the store
 * through SeedStoreAsync. They then run one client method or a named operation from
 * Program.ResolveOperation, and check the store rows and the table-update stamps. Covered are
 * command-line resolution, small-table sync driven by update stamps, composite and key-column
 * upserts, paged big-table sync, the multibrand product sync, sync-out stamping and several
 * sync-in edge cases.
 */
using Dtos;
using Entities.Entities;
using Microsoft.EntityFrameworkCore;
using Xunit;
using SyncProgram = SyncClient.Program;

namespace Enterprise.Web.Tests.SyncClient;

public class SyncJobTests
{
    /// <summary>
    /// Store row whose ExternalCode is the head-office store id. The tests use it to turn server
    /// ids into local ones and to set the multibrand flag.
    /// </summary>
    private static Store NewStore(int storeId, string externalCode, bool? isMultiBrand = null) => new()
    {
        StoreId = storeId, Code = "S" + storeId, ExternalCode = externalCode, Name = "Negozio " + storeId, Address = "Via Roma",
        StreetNumber = "1", PostalCode = "00100", City = "Roma", RegionCode = "RM", IsMultiBrand = isMultiBrand
    };

    [Fact]
    public async Task CommandLinePicksTheOperationAndRefusesOneOutsideTheStoreMode()
    {
        // A missing or unknown operation name falls back to SyncInPos, and lookup ignores case:
        // syncoutss resolves to SyncOutSS.
        Assert.Equal("SyncInPos", SyncProgram.ResolveOperation(null).Name);
        Assert.Equal("SyncInPos", SyncProgram.ResolveOperation("NoSuchOperation").Name);
        Assert.Equal("SyncOutSS", SyncProgram.ResolveOperation("syncoutss").Name);
        Assert.Equal(global::SyncClient.SyncOperationCategory.Explicit, SyncProgram.ResolveOperation("SyncInPromotionsPOSMultimarca").Category);

        // A file with a unique name is created in the application folder. Given as a bare file
        // name after the operation, it is expected to resolve to its full path there.
        var configName = $"store-{Guid.NewGuid():N}.json";
        var configPath = Path.Combine(AppContext.BaseDirectory, configName);
        File.WriteAllText(configPath, "{}");
        try
        {
            Assert.Equal(configPath, global::SyncClient.SyncClientBootstrapper.ResolveConfigurationPath(["SyncInPos", configName]));
        }
        finally
        {
            File.Delete(configPath);
        }

        using var sync = new SyncHarness();
        await sync.SeedStoreAsync(NewStore(1, "1", isMultiBrand: true));
        // The multibrand flag of the seeded store reaches the store context, which then gates the
        // operations. Receipts sync-out is refused for a multibrand store, while the multibrand
        // promotions sync-in is allowed.
        var storeContext = await sync.Client.GetStoreContextAsync();

        Assert.True(storeContext.IsStoreMultimarca);
        Assert.False(SyncProgram.ResolveOperation("SyncOutReceipts").IsAvailableForStoreMode(storeContext.IsStoreMultimarca));
        Assert.True(SyncProgram.ResolveOperation("SyncInPromotionsPOSMultimarca").IsAvailableForStoreMode(storeContext.IsStoreMultimarca));
    }

    [Fact]
    public async Task SmallTableSyncInReplacesExternalKeysUpsertsAndMarksTheTableUpdated()
    {
        using var sync = new SyncHarness();
        var serverUpdate = new DateTime(2026, 3, 1, 8, 0, 0);
        // Head office has cause 5 with source store 40 and a table stamp. The store has cause 5
        // with stale values and knows head-office store 40 as its own store 1.
        await sync.Api.SeedAsync(
            new TableUpdate { TableName = "DefaultCauses", LastUpdateTime = serverUpdate },
            new DefaultCause
            {
                DefaultCauseId = 5, SourceCompanyType = "C", SourceStoreType = "N", DestinationCompanyType = "C",
                DestinationStoreType = "N", SourceStoreId = 40, OutCauseId = 2, DocumentTypeId = 1
            });
        await sync.SeedStoreAsync(NewStore(1, "40"),
            new DefaultCause
            {
                DefaultCauseId = 5, SourceCompanyType = "old", SourceStoreType = "old", DestinationCompanyType = "old",
                DestinationStoreType = "old", OutCauseId = 9, DocumentTypeId = 1
            });

        // GetTableUpdates must run first, because it fetches the head-office stamps that
        // SyncUpdatedTable compares with the local ones.
        await sync.Client.GetTableUpdates();
        await sync.Client.SyncUpdatedTable<DefaultCauseDto, DefaultCause>("DefaultCauses", dto => new object[] { dto.DefaultCauseId });

        var local = await sync.Store.DefaultCauses.AsNoTracking().SingleAsync();
        // Traced: server SourceStoreId 40 is replaced by local 1, the stale OutCauseId 9 becomes 2
        // and the old type strings become C. So the one row was updated in place, and the local
        // stamp now equals the server's.
        Assert.Equal(1, local.SourceStoreId);
        Assert.Equal(2, local.OutCauseId);
        Assert.Equal("C", local.SourceCompanyType);
        Assert.Equal(serverUpdate, (await sync.Store.TableUpdates.AsNoTracking().SingleAsync(x => x.TableName == "DefaultCauses")).LastUpdateTime);
    }

    [Fact]
    public async Task SmallTableAlreadyUpToDateIsNotDownloaded()
    {
        using var sync = new SyncHarness();
        var serverUpdate = new DateTime(2026, 3, 1, 8, 0, 0);
        await sync.Api.SeedAsync(
            new TableUpdate { TableName = "DefaultCauses", LastUpdateTime = serverUpdate },
            new DefaultCause
            {
                DefaultCauseId = 5, SourceCompanyType = "C", SourceStoreType = "N", DestinationCompanyType = "C",
                DestinationStoreType = "N", OutCauseId = 2, DocumentTypeId = 1
            });
        // The local stamp equals the server's, so the table counts as up to date.
        await sync.SeedStoreAsync(new TableUpdate { TableName = "DefaultCauses", LastUpdateTime = serverUpdate });

        await sync.Client.GetTableUpdates();
        await sync.Client.SyncUpdatedTable<DefaultCauseDto, DefaultCause>("DefaultCauses", dto => new object[] { dto.DefaultCauseId });

        // Nothing was downloaded: the flag stays false, and the server's cause 5 never reaches the
        // store.
        Assert.False(sync.Client.IsTableUpdated("DefaultCauses"));
        Assert.Empty(await sync.Store.DefaultCauses.ToListAsync());
    }

    [Fact]
    public async Task CompositeKeyTableWhoseDownloadFailsIsNotMarkedUpdated()
    {
        using var sync = new SyncHarness();
        var serverUpdate = new DateTime(2026, 3, 1, 8, 0, 0);
        // The Web API serves no StoreProducerLines: the download fails with 404.
        await sync.Api.SeedAsync(new TableUpdate { TableName = "StoreProducerLines", LastUpdateTime = serverUpdate });
        // The store already holds one row of this table and no stamp for it.
        await sync.SeedStoreAsync(new StoreProducerLine { StoreProducerLineId = 3, StoreId = 1, ProducerLineId = 7 });

        await sync.Client.GetTableUpdates();
        // The key is the pair StoreId plus ProducerLineId, given once as a DTO selector and once
        // as entity property names.
        await sync.Client.SyncUpdatedTableByCompositeKey<StoreProducerLineDto, StoreProducerLine>("StoreProducerLines",
            dto => [dto.StoreId, dto.ProducerLineId], [nameof(StoreProducerLine.StoreId), nameof(StoreProducerLine.ProducerLineId)], deleteTableBeforeInsert: true);

        // SingleAsync needs exactly one local stamp row for the table. After the 404 that row must
        // not carry the server's time.
        Assert.NotEqual(serverUpdate, (await sync.Store.TableUpdates.AsNoTracking().SingleAsync(x => x.TableName == "StoreProducerLines")).LastUpdateTime);
    }

    [Fact]
    public async Task KeyColumnUpsertFindsTheRowItInsertedOnTheNextSync()
    {
        using var sync = new SyncHarness();
        var dto = new DefaultCauseDto
        {
            DefaultCauseId = 5, SourceCompanyType = "C", SourceStoreType = "N", DestinationCompanyType = "C",
            DestinationStoreType = "N", OutCauseId = 2, DocumentTypeId = 1
        };

        // The same DTO is upserted twice. The second call must find the row the first inserted, by
        // its DefaultCauseId, and update it, leaving exactly one row.
        await sync.Client.UpsertDtosByKeyColumn<DefaultCauseDto, DefaultCause>("DefaultCauses", nameof(DefaultCause.DefaultCauseId), x => x.DefaultCauseId, [dto]);
        await sync.Client.UpsertDtosByKeyColumn<DefaultCauseDto, DefaultCause>("DefaultCauses", nameof(DefaultCause.DefaultCauseId), x => x.DefaultCauseId, [dto]);

        Assert.Equal(5, (await sync.Store.DefaultCauses.AsNoTracking().SingleAsync()).DefaultCauseId);
    }

    [Fact]
    public async Task BigTableSyncInPagesUntilTheServerAnswers404()
    {
        using var sync = new SyncHarness();
        var start = new DateTime(2026, 1, 1);
        // 1000 rows for store 1, whose ModifyTime grows by one minute each, plus one row for store
        // 2 that must not arrive.
        await sync.Api.SeedAsync(Enumerable.Range(1, 1000)
            .Select(i => (object)new StoreVisitor { StoreVisitorId = i, StoreId = 1, Date = start, CountIn = 1, ModifyTime = start.AddMinutes(i) })
            .Append(new StoreVisitor { StoreVisitorId = 2000, StoreId = 2, Date = start, ModifyTime = start })
            .ToArray());

        // The last argument picks ModifyTime as the column the download pages by. Paging ends when
        // the server answers 404.
        await sync.Client.SyncInBigModifyTime<StoreVisitorDto, StoreVisitor>("StoreVisitors", dto => new object[] { dto.StoreVisitorId }, x => x.ModifyTime);

        // All 1000 rows of store 1 arrive across the pages, and none of store 2.
        Assert.Equal(1000, await sync.Store.StoreVisitors.CountAsync());
        Assert.False(await sync.Store.StoreVisitors.AnyAsync(x => x.StoreId != 1));
    }

    [Fact]
    public async Task MultibrandSecondSyncInOfAChangedStyleUpdatesTheRowTheFirstCreated()
    {
        using var sync = new SyncHarness();
        // Head office has one product, its style 501 and the style's barcode, modified a day ago
        // so the first run picks them up.
        await sync.Api.SeedAsync(new Product { ProductId = "FR-0471" },
            new Style { StyleId = 501, ProductId = "FR-0471", Code = "FR-0471-50-NERO", ModifyTime = DateTime.Now.AddDays(-1) },
            new StyleBarcode { Barcode = "8001234567890", StyleId = 501, BarcodeTypeId = 1, ModifyTime = DateTime.Now.AddDays(-1) });
        await sync.SeedStoreAsync(NewStore(1, "1", isMultiBrand: true));
        var operation = SyncProgram.ResolveOperation("SyncProductsForMultimarcaStore");

        await operation.ExecuteAsync(sync.Client);
        // Changes the style code on head office and moves its ModifyTime past the first run, so
        // the second run sees the style as changed. Read returns the SaveChanges count.
        sync.Api.Read(db =>
        {
            var style = db.Styles.Single();
            (style.Code, style.ModifyTime) = ("FR-0471-52-NERO", DateTime.Now.AddMinutes(1));
            return db.SaveChanges();
        });
        await operation.ExecuteAsync(sync.Client);

        var local = await sync.Store.Styles.AsNoTracking().SingleAsync();
        // The second run updated the row the first created: there is still one local style, it has
        // the new code, and its ExternalCode holds head-office id 501. The barcode still points at
        // that same local StyleId.
        Assert.Equal(("FR-0471-52-NERO", "501"), (local.Code, local.ExternalCode));
        Assert.Equal(local.StyleId, (await sync.Store.StyleBarcodes.AsNoTracking().SingleAsync()).StyleId);
    }

    [Fact]
    public async Task SyncOutPostsTheRowsNotYetTransferredAndStampsThem()
    {
        using var sync = new SyncHarness();
        // Movement rows that differ only in id, store and transfer time.
        MoneyMovement Movement(Guid id, int storeId, DateTime? transferTime) => new()
        {
            MoneyMovementId = id, StoreId = storeId, CashRegister = 1, CreateTime = new DateTime(2026, 2, 1), Amount = 50m,
            PosPaymentTypeId = 1, UserId = Guid.NewGuid(), TransferTime = transferTime,
            Notes = "versamento", SourceName = "Cassa", DestinationName = "Banca"
        };
        Guid pending = Guid.NewGuid(), sent = Guid.NewGuid(), otherStore = Guid.NewGuid();
        // pending belongs to store 1 and is not yet transferred; sent belongs to store 1 and is
        // already transferred; otherStore belongs to store 2 and is not transferred. The harness
        // runs as store 1.
        await sync.SeedStoreAsync(Movement(pending, 1, null), Movement(sent, 1, new DateTime(2026, 2, 2)), Movement(otherStore, 2, null));

        await SyncProgram.ResolveOperation("SyncOutMoneyMovementsMELRATRA").ExecuteAsync(sync.Client);

        // Only the pending row reaches head office.
        Assert.Equal(new[] { pending }, sync.Api.Read(db => db.MoneyMovements.Select(x => x.MoneyMovementId).ToList()));
        var local = await sync.Store.MoneyMovements.AsNoTracking().ToDictionaryAsync(x => x.MoneyMovementId);
        // The posted row gets a transfer time, sent keeps its earlier stamp, and the other store's
        // row is left untouched.
        Assert.NotNull(local[pending].TransferTime);
        Assert.Equal(new DateTime(2026, 2, 2), local[sent].TransferTime);
        Assert.Null(local[otherStore].TransferTime);
    }
    [Fact]
    public async Task ContainerSyncInKeepsTheDetailsOfContainersThatDidNotChange()
    {
        using var sync = new SyncHarness();
        Guid kept = Guid.NewGuid(), changed = Guid.NewGuid(), keptRow = Guid.NewGuid();
        ProductContainer Container(Guid id, DateTime modifyTime) => new()
        {
            ProductContainerId = id, ProductContainerName = "Cesta", StoreId = 1, ProductContainerTypeId = 1,
            ProductContainerState = "CLS", Notes = "", Barcode = "", ModifyTime = modifyTime
        };
        // Head office has only the changed container, dated a month after its local copy. The kept
        // container exists only locally, with one detail row.
        await sync.Api.SeedAsync(new ProductContainerType { ProductContainerTypeId = 1, Name = "Picking", Code = "PIL" },
            Container(changed, new DateTime(2026, 3, 2)));
        await sync.SeedStoreAsync(Container(kept, new DateTime(2026, 3, 1)), Container(changed, new DateTime(2026, 2, 1)),
            new ProductContainerDetail { ProductContainerRowId = keptRow, ProductContainerId = kept, StyleId = 7, Quantity = 1 });

        await SyncProgram.ResolveOperation("SyncInProductContainers").ExecuteAsync(sync.Client);

        // The detail of the container that head office did not send must survive the sync-in.
        Assert.True(await sync.Store.ProductContainerDetails.AnyAsync(x => x.ProductContainerRowId == keptRow));
    }

    [Fact]
    public async Task DeliveryDocumentStoredAtTheSyncCutoffTakesTheNewerDownload()
    {
        using var sync = new SyncHarness();
        var id = Guid.NewGuid();
        // The store's EntranceGoods timestamp is the cutoff, and its copy of the document has a
        // LastUpdateTime exactly at the cutoff. Head office's copy is one hour later.
        var cutoff = new DateTime(2026, 3, 1);
        DeliveryDocument Document(string number, DateTime lastUpdateTime) => new()
        {
            DeliveryDocumentId = id, StoreId = 2, DestinationStoreId = 1, DocumentNumber = number, CauseId = 1,
            DepartDate = cutoff, CreateTime = cutoff, LastUpdateTime = lastUpdateTime
        };
        await sync.Api.SeedAsync(Document("DDT-2", cutoff.AddHours(1)));
        await sync.SeedStoreAsync(Document("DDT-1", cutoff),
            new IntegrationTimestamp { Partner = "IPOS", EntityName = "EntranceGoods", Timestamp = cutoff });

        await SyncProgram.ResolveOperation("SyncInEntranceGoods").ExecuteAsync(sync.Client);

        // The one local document now carries the downloaded number, so a row stored exactly at the
        // cutoff does not block the newer version.
        Assert.Equal("DDT-2", (await sync.Store.DeliveryDocuments.AsNoTracking().SingleAsync()).DocumentNumber);
    }

    [Fact]
    public async Task ExternalMovementsSyncInIsNotHeldBackByANewerLocalMovement()
    {
        using var sync = new SyncHarness();
        // Movement rows for store 1, created by the given store at the given time.
        Movement Movement(int createStoreId, DateTime time) => new()
        {
            MovementId = Guid.NewGuid(), StoreId = 1, CreateStoreId = createStoreId, Cso = "C", Quantity = 1,
            MovementTime = time, MovementDate = DateOnly.FromDateTime(time), ModifyTime = time
        };
        var external = Movement(2, new DateTime(2026, 3, 5));
        await sync.Api.SeedAsync(external);
        // Locally there is an older movement from store 2, and a movement created by store 1
        // itself that is dated after the external one.
        await sync.SeedStoreAsync(Movement(2, new DateTime(2026, 3, 1)), Movement(1, new DateTime(2026, 3, 10)));

        await SyncProgram.ResolveOperation("SyncInExternalMovements").ExecuteAsync(sync.Client);

        // The external movement from store 2 must arrive even though the store's own movement is
        // newer.
        Assert.True(await sync.Store.Movements.AnyAsync(x => x.MovementId == external.MovementId));
    }
}
