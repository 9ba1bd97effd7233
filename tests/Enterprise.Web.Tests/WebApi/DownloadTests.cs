/*
 * Calls the Web API's download endpoints with and without the configured credentials. It covers a
 * full table read, paged incremental reads filtered by an update time, and the per-store sync
 * switches.
 */
using System.Net;
using System.Net.Http.Json;
using Dtos;
using Entities.Entities;
using Xunit;

namespace Enterprise.Web.Tests.WebApi;

public class DownloadTests
{
    [Fact]
    public async Task FullTableDownloadNeedsTheConfiguredCredentials()
    {
        using var api = new WebApiFactory();
        await api.SeedAsync(new Vat { VatId = 1, Code = "22", Name = "IVA 22%", ExternalCode = "A" },
            new Vat { VatId = 2, Code = "10", Name = "IVA 10%", ExternalCode = "B" });

        var vats = await api.Client().GetFromJsonAsync<List<VatDto>>("api/Vats?storeId=1&cashRegister=1");
        // Ordered as strings, 22 comes before 10; both rows of the table come back.
        Assert.Equal(new[] { "22", "10" }, vats!.OrderByDescending(v => v.Code).Select(v => v.Code));

        // No credentials and a wrong password both give 401.
        Assert.Equal(HttpStatusCode.Unauthorized, (await api.CreateClient().GetAsync("api/Vats")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await api.Client(password: "wrong").GetAsync("api/Vats")).StatusCode);
    }

    [Fact]
    public async Task IncrementalDownloadPagesFromTheLastUpdateTimeTo404()
    {
        using var api = new WebApiFactory();
        var t0 = new DateTime(2024, 1, 1);
        Guid first = Guid.NewGuid(), second = Guid.NewGuid(), third = Guid.NewGuid();
        await api.SeedAsync(new ClinicalStatus { ClinicalStatusId = third, ModifyTime = t0.AddDays(3) },
            new ClinicalStatus { ClinicalStatusId = first, ModifyTime = t0.AddDays(1) },
            new ClinicalStatus { ClinicalStatusId = second, ModifyTime = t0.AddDays(2) },
            new Layout { LayoutId = 1, LastUpdateTime = t0.AddDays(1) }, new Layout { LayoutId = 2, LastUpdateTime = t0.AddDays(-1) });
        var client = api.Client();
        // top is the page size and skip the offset, and the date uses the sortable s format.
        string Page(string table, DateTime since, int skip) => $"api/{table}?storeId=1&cashRegister=1&top=2&skip={skip}&lastUpdateTime={since:s}";

        var page1 = await client.GetFromJsonAsync<List<ClinicalStatusDto>>(Page("ClinicalStatus", t0, 0));
        var page2 = await client.GetFromJsonAsync<List<ClinicalStatusDto>>(Page("ClinicalStatus", t0, 2));
        // Rows come ordered by ModifyTime even though third was seeded first: two on the first
        // page and one on the second.
        Assert.Equal(new[] { first, second, third }, page1!.Concat(page2!).Select(c => c.ClinicalStatusId));
        // A page past the last row gives 404 rather than an empty list.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(Page("ClinicalStatus", t0, 4))).StatusCode);
        // A since time equal to the newest ModifyTime also gives 404, so a row stamped exactly at
        // that time is excluded.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(Page("ClinicalStatus", t0.AddDays(3), 0))).StatusCode);

        // Layouts filter on LastUpdateTime: only layout 1, a day after t0, is newer, while layout
        // 2 is a day before.
        var layouts = await client.GetFromJsonAsync<List<LayoutDto>>(Page("Layouts", t0, 0));
        Assert.Equal(new[] { 1 }, layouts!.Select(l => l.LayoutId));
    }

    [Fact]
    public async Task SyncStoreSettingsDefaultToAllEnabled()
    {
        using var api = new WebApiFactory();
        await api.SeedAsync(new SyncStore { StoreId = 2, IsSyncInAllEnabled = false });
        var client = api.Client();

        // Store 1 has no row, so everything comes back enabled under its own id, while store 2's
        // stored false is returned.
        var unknown = await client.GetFromJsonAsync<SyncStoreDto>("api/SyncStores?storeId=1");
        Assert.True(unknown!.IsSyncInAllEnabled == true && unknown.IsSyncOutAllEnabled == true && unknown.StoreId == 1);
        var stored = await client.GetFromJsonAsync<SyncStoreDto>("api/SyncStores?storeId=2");
        Assert.False(stored!.IsSyncInAllEnabled);
    }
}
