/*
 * Integration tests that seed a fresh in-memory database, call the download endpoints with a store
 * (or cluster, company or cash register) in the query, and assert which rows come back. Each test
 * builds its own WebApiFactory, so seeded rows never carry over between tests. Seeding comes
 * before the request, and the request reads the same database the seed wrote. Endpoints that page
 * take top, skip and lastUpdateTime. Every seeded row is stamped after T0, so the time filter lets
 * all of them through and only the store rule under test decides what is kept.
 */
using System.Net;
using System.Net.Http.Json;
using Dtos;
using Entities.Entities;
using Xunit;

namespace Enterprise.Web.Tests.WebApi;

/// <summary>Downloads that answer only the rows of the asking store.</summary>
public class StoreFilterTests
{
    /// <summary>
    /// Base instant sent as lastUpdateTime in the "s" format (2024-01-01T00:00:00). Rows are
    /// stamped T0 plus one or more days, so they all count as changed since it.
    /// </summary>
    private static readonly DateTime T0 = new(2024, 1, 1);

    /// <summary>
    /// Builds the three rows that tie a store to a cluster: a category with the given code, a
    /// cluster in that category, and a detail that puts storeId in the cluster. All three reuse one
    /// id, so two calls need distinct ids. For example, Cluster(7, "RPL", 1) gives category 7
    /// "RPL", cluster 7 coded "RPL7" and detail 7 for store 1.
    /// </summary>
    private static object[] Cluster(int id, string categoryCode, int storeId) =>
    [
        new ClusterCategory { ClusterCategoryId = id, Code = categoryCode, Name = categoryCode },
        new StoreCluster { StoreClusterId = id, ClusterCategoryId = id, Code = categoryCode + id },
        new StoreClusterDetail { StoreClusterDetailId = id, StoreClusterId = id, StoreId = storeId },
    ];

    [Fact]
    public async Task PriceListsAreTheB2CListsOfTheCompanyStoresStillValid()
    {
        using var api = new WebApiFactory();
        // End dates are relative to the clock, not to T0. Thirty days ahead keeps a list valid
        // whenever the test runs, and one day back makes list 12 expired.
        var future = DateOnly.FromDateTime(DateTime.Now.AddDays(30));
        // Stores 1 and 2 belong to company 2, and store 3 to company 1. Store 1's own list 12 has
        // expired, store 2's list 10 is valid, and list 11 belongs to the other company's store.
        // So the only answer for store 1 is list 10, taken from a sibling store of its company.
        await api.SeedAsync(new Company { CompanyId = 1 }, new Company { CompanyId = 2 },
            new Store { StoreId = 1, CompanyId = 2 }, new Store { StoreId = 2, CompanyId = 2 }, new Store { StoreId = 3, CompanyId = 1 },
            new PriceList { PriceListId = 10 }, new PriceList { PriceListId = 11 }, new PriceList { PriceListId = 12 }, new PriceList { PriceListId = 13 },
            new B2cpriceList { B2cpriceListId = 1, StoreId = 2, PriceListId = 10, EndDate = future },
            new B2cpriceList { B2cpriceListId = 2, StoreId = 3, PriceListId = 11, EndDate = future },
            new B2cpriceList { B2cpriceListId = 3, StoreId = 1, PriceListId = 12, EndDate = DateOnly.FromDateTime(DateTime.Now.AddDays(-1)) });

        var lists = await api.Client().GetFromJsonAsync<List<PriceListDto>>("api/PriceLists?storeId=1");

        Assert.Equal(new[] { 10 }, lists!.Select(l => l.PriceListId));
    }

    [Fact]
    public async Task PromotionsPromotionStoresAndTranslationsFollowTheStore()
    {
        using var api = new WebApiFactory();
        // Store 1 is in a German country and store 2 in a French one. Translations exist only in
        // DE and EN, so store 2 has no text in its own language.
        await api.SeedAsync(new Country { CountryId = 5, LanguageId = "DE" }, new Country { CountryId = 6, LanguageId = "FR" },
            new Store { StoreId = 1, CountryId = 5 }, new Store { StoreId = 2, CountryId = 6 },
            new Promotion { PromotionId = 1, Code = "P1", Name = "P1", LastUpdateTime = T0.AddDays(1) },
            new Promotion { PromotionId = 2, Code = "P2", Name = "P2", LastUpdateTime = T0.AddDays(2) },
            new PromotionStore { PromotionId = 1, StoreId = 1 }, new PromotionStore { PromotionId = 2, StoreId = 2 },
            new Translation { TranslationId = 1, LanguageId = "DE", Key = "k", Name = "Hallo" },
            new Translation { TranslationId = 2, LanguageId = "EN", Key = "k", Name = "Hello" });
        var client = api.Client();

        // Promotion 2 is linked only to store 2, so store 1's answer must hold just the link to
        // promotion 1.
        var promotions = await client.GetFromJsonAsync<List<PromotionStoreDto>>("api/PromotionStores?storeId=1");
        Assert.Equal(new[] { 1 }, promotions!.Select(p => p.PromotionId));
        // The first page is the store's first promotion, not the first of all.
        var page = await client.GetFromJsonAsync<List<PromotionDto>>($"api/Promotions?storeId=2&top=1&skip=0&lastUpdateTime={T0:s}");
        // With top=1 there is room for one row. Expecting promotion 2 means promotion 1, which
        // store 2 is not linked to, must not take that row.
        Assert.Equal(new[] { 2 }, page!.Select(p => p.PromotionId));

        // Only the DE text is expected, not the EN one as well.
        var german = await client.GetFromJsonAsync<List<TranslationDto>>("api/Translations?storeId=1");
        Assert.Equal(new[] { "Hallo" }, german!.Select(t => t.Name));
        // Store 2 has no FR text, so the EN row is the one expected.
        var fallback = await client.GetFromJsonAsync<List<TranslationDto>>("api/Translations?storeId=2");
        Assert.Equal(new[] { "Hello" }, fallback!.Select(t => t.Name));
    }

    [Fact]
    public async Task OrdersAreThoseDeliveredToTheStoreWithTheirOrderedRows()
    {
        using var api = new WebApiFactory();
        Guid mine = Guid.NewGuid(), other = Guid.NewGuid();
        // Only order mine goes to store 1. Its second row has OrderedQuantity 0.
        await api.SeedAsync(new Order { OrderId = mine, DeliveryStoreId = 1, ModifyTime = T0.AddDays(1) },
            new Order { OrderId = other, DeliveryStoreId = 2, ModifyTime = T0.AddDays(1) },
            new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = mine, OrderedQuantity = 2 },
            new OrderDetail { OrderDetailId = Guid.NewGuid(), OrderId = mine, OrderedQuantity = 0 });

        var orders = await api.Client().GetFromJsonAsync<List<OrderDto>>($"api/Orders?storeId=1&top=10&skip=0&lastUpdateTime={T0:s}");

        // Order other goes to store 2 and must be missing.
        var order = Assert.Single(orders!);
        Assert.Equal(mine, order.OrderId);
        // Only the row with quantity 2 is expected, so the zero-quantity row is left out of the
        // order's tree.
        Assert.Equal(2, Assert.Single(order.OrderDetails).OrderedQuantity);
    }

    [Fact]
    public async Task ProductContainersArePickingListsOfTheStoreNotInDraft()
    {
        using var api = new WebApiFactory();
        Guid picking = Guid.NewGuid();
        // Type 1 is coded "PIL". Each of the three other containers differs from picking in
        // exactly one field (DRF state, BOX type, store 2), so each exclusion is checked on its
        // own.
        await api.SeedAsync(new ProductContainerType { ProductContainerTypeId = 1, Code = "PIL" }, new ProductContainerType { ProductContainerTypeId = 2, Code = "BOX" },
            new ProductContainer { ProductContainerId = picking, ProductContainerTypeId = 1, StoreId = 1, ProductContainerState = "CNF", ModifyTime = T0.AddDays(1) },
            new ProductContainer { ProductContainerId = Guid.NewGuid(), ProductContainerTypeId = 1, StoreId = 1, ProductContainerState = "DRF", ModifyTime = T0.AddDays(1) },
            new ProductContainer { ProductContainerId = Guid.NewGuid(), ProductContainerTypeId = 2, StoreId = 1, ProductContainerState = "CNF", ModifyTime = T0.AddDays(1) },
            new ProductContainer { ProductContainerId = Guid.NewGuid(), ProductContainerTypeId = 1, StoreId = 2, ProductContainerState = "CNF", ModifyTime = T0.AddDays(1) });

        var containers = await api.Client().GetFromJsonAsync<List<ProductContainerDto>>($"api/ProductContainers?storeId=1&top=10&skip=0&lastUpdateTime={T0:s}");

        Assert.Equal(new[] { picking }, containers!.Select(c => c.ProductContainerId));
    }

    [Fact]
    public async Task ReorderPointsAreThoseOfTheStoreReplenishmentCluster()
    {
        using var api = new WebApiFactory();
        // Store 1 sits in a cluster of category "RPL" and store 2 only in one of category "DST".
        // Each cluster has a reorder point for the same style.
        await api.SeedAsync([.. Cluster(7, "RPL", 1), .. Cluster(8, "DST", 2),
            new ReorderPoint { ReorderPointId = 1, StoreClusterId = 7, StyleId = 1, ModifyTime = T0.AddDays(1) },
            new ReorderPoint { ReorderPointId = 2, StoreClusterId = 8, StyleId = 1, ModifyTime = T0.AddDays(1) }]);
        var client = api.Client();

        var points = await client.GetFromJsonAsync<List<ReorderPointDto>>($"api/ReorderPoints?storeId=1&top=10&skip=0&lastUpdateTime={T0:s}");
        Assert.Equal(new[] { 1 }, points!.Select(p => p.ReorderPointId));
        // Store 2 has no RPL cluster. The expected answer is 404 rather than an empty list, even
        // though point 2 exists for its DST cluster.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync($"api/ReorderPoints?storeId=2&top=10&skip=0&lastUpdateTime={T0:s}")).StatusCode);
    }

    [Fact]
    public async Task PurchaseOrdersAreTheCreatedOrSentOnesWithTheirTree()
    {
        using var api = new WebApiFactory();
        Guid created = Guid.NewGuid(), sent = Guid.NewGuid(), product = Guid.NewGuid();
        // Three states, coded CRT, SNT and CLS. Only created holds a product, with one style of
        // quantity 3.
        await api.SeedAsync(new PurchaseOrderState { PurchaseOrderStateId = 1, Code = "CRT" }, new PurchaseOrderState { PurchaseOrderStateId = 2, Code = "SNT" },
            new PurchaseOrderState { PurchaseOrderStateId = 3, Code = "CLS" },
            new PurchaseOrder { PurchaseOrderGuid = created, PurchaseOrderId = 1, PurchaseOrderStateId = 1, ModifyTime = T0.AddDays(1) },
            new PurchaseOrder { PurchaseOrderGuid = sent, PurchaseOrderId = 2, PurchaseOrderStateId = 2, ModifyTime = T0.AddDays(2) },
            new PurchaseOrder { PurchaseOrderGuid = Guid.NewGuid(), PurchaseOrderId = 3, PurchaseOrderStateId = 3, ModifyTime = T0.AddDays(3) },
            new PurchaseOrderProduct { PurchaseOrderProductGuid = product, PurchaseOrderGuid = created, ProductId = "P1" },
            new PurchaseOrderStyle { PurchaseOrderStyleGuid = Guid.NewGuid(), PurchaseOrderProductGuid = product, StyleId = 4, Quantity = 3 });

        var orders = await api.Client().GetFromJsonAsync<List<PurchaseOrderDto>>($"api/PurchaseOrders?storeId=1&top=10&skip=0&lastUpdateTime={T0:s}");

        // The CLS order is left out, and the other two come in this order: created before sent.
        Assert.Equal(new[] { created, sent }, orders!.Select(o => o.PurchaseOrderGuid));
        // orders[0] is created, so this walks its one product down to its one style and checks the
        // nested tree arrives whole.
        Assert.Equal(3, Assert.Single(Assert.Single(orders![0].PurchaseOrderProducts).PurchaseOrderStyles).Quantity);
    }

    [Fact]
    public async Task ProductsAndStylesAreThoseOfTheDistributionClusterOrOfAll()
    {
        using var api = new WebApiFactory();
        // A is in cluster 7, B has no distribution cluster, and C is in cluster 8. A has style 1
        // and C has style 2.
        await api.SeedAsync(new Product { ProductId = "A", DistributionStoreClusterId = 7, ModifyTime = T0.AddDays(1) },
            new Product { ProductId = "B", ModifyTime = T0.AddDays(1) },
            new Product { ProductId = "C", DistributionStoreClusterId = 8, ModifyTime = T0.AddDays(1) },
            new Style { StyleId = 1, ProductId = "A", ModifyTime = T0.AddDays(1) },
            new Style { StyleId = 2, ProductId = "C", ModifyTime = T0.AddDays(1) });
        var client = api.Client();

        var products = await client.GetFromJsonAsync<List<ProductDto>>($"api/Products?distributionStoreClusterId=7&companyId=1&top=10&skip=0&lastUpdateTime={T0:s}");
        // B is returned alongside A, so a product without a cluster counts as belonging to every
        // cluster. C, from cluster 8, is left out.
        Assert.Equal(new[] { "A", "B" }, products!.Select(p => p.ProductId));
        var styles = await client.GetFromJsonAsync<List<StyleDto>>($"api/Styles?distributionStoreClusterId=7&companyId=1&top=10&skip=0&lastUpdateTime={T0:s}");
        // Only A's style comes back: B has no style, and style 2 belongs to C.
        Assert.Equal(new[] { 1 }, styles!.Select(s => s.StyleId));
    }

    [Fact]
    public async Task UpdateCommandsReachTheirCashRegisterWhichReportsTheOutcome()
    {
        using var api = new WebApiFactory();
        // Both commands target store 1 but different cash registers. The licenses share register 1
        // but differ in store, so each filter needs both values to match.
        await api.SeedAsync(new UpdateCommand { UpdateCommandId = 1, CommandText = "UPDATE A SET B = 1" },
            new UpdateCommand { UpdateCommandId = 2, CommandText = "UPDATE A SET B = 2" },
            new UpdateCommandStore { UpdateCommandId = 1, StoreId = 1, CashRegister = 1 },
            new UpdateCommandStore { UpdateCommandId = 2, StoreId = 1, CashRegister = 2 },
            new License { LicenseId = 1, StoreId = 1, CashRegister = 1 }, new License { LicenseId = 2, StoreId = 2, CashRegister = 1 });
        var client = api.Client();

        var commands = await client.GetFromJsonAsync<List<UpdateCommandDto>>("api/UpdateCommands?storeId=1&cashRegister=1");
        Assert.Equal(new[] { 1 }, commands!.Select(c => c.UpdateCommandId));
        // The one pending link for store 1, register 1 is fetched, filled with an outcome and
        // posted back.
        var pending = await client.GetFromJsonAsync<List<UpdateCommandStoreDto>>("api/UpdateCommandStores?storeId=1&cashRegister=1");
        var outcome = Assert.Single(pending!);
        outcome.ExecuteTime = DateTime.Now;
        outcome.IsOk = true;
        Assert.True((await client.PostAsJsonAsync("api/UpdateCommandStores", outcome)).IsSuccessStatusCode);
        // Read opens a new scope, so this sees what the POST saved rather than an object held by
        // the test.
        Assert.True(api.Read(c => c.UpdateCommandStores.Single(s => s.UpdateCommandId == 1).IsOk));

        var licenses = await client.GetFromJsonAsync<List<LicenseDto>>("api/Licenses?storeId=1&cashRegister=1");
        Assert.Equal(new[] { 1 }, licenses!.Select(l => l.LicenseId));
    }
}
