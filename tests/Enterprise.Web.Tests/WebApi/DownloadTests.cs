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
        Assert.Equal(new[] { "22", "10" }, vats!.OrderByDescending(v => v.Code).Select(v => v.Code));

        Assert.Equal(HttpStatusCode.Unauthorized, (await api.CreateClient().GetAsync("api/Vats")).StatusCode);
        Assert.Equal(HttpStatusCode.Unauthorized, (await api.Client(password: "wrong").GetAsync("api/Vats")).StatusCode);
    }
}
