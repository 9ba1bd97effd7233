/*
 * Runs the in-store instalment client end to end against two local listeners. A TDS listener
 * answers the client's store-setting lookups with its HTTP address and store token, and an HTTP
 * listener answers an order creation and a status read. The test reads the create body back from
 * the recorded request, then checks a status read and a 404. Defaults.ConnectionString is swapped
 * for the TDS listener's and put back in finally, because every test in the TelleRen collection
 * shares it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Enterprise.Tests.ElectronicInvoice;
using Enterprise.Tests.PromoEngineTests;
using Newtonsoft.Json.Linq;
using TelleRen;
using TelleRen.Payments;
using Xunit;

namespace Enterprise.Tests.TelleRenTests
{
    /// <summary>
    /// The Scalapay in-store client with its address and store token read from StoreSetup ("Scalapay") on a TDS
    /// listener on 127.0.0.1, talking to an HTTP listener on 127.0.0.1. It sets TelleRen.Defaults, so it runs with TelleRen's jobs.
    /// </summary>
    [Collection("TelleRen")]
    public class ScalapayTests
    {
        [Fact]
        public async Task BarcodeOrder_SendsStoreTokenAmountsAndItemsThenReadsTheOrderStatus()
        {
            // The handler answers only the create call and a read of ORD-1. Any other method or
            // path, such as the ORD-2 read at the end, gets a 404 with a JSON message.
            using (var server = new LocalHttp((method, path, body) =>
            {
                if (method == "POST" && path == "/v1/instore/orders")
                    return LocalHttp.Reply("{\"requestId\":\"R1\",\"token\":\"ORD-1\",\"status\":\"pending\",\"merchantReference\":\"DOC-42\"}");
                if (method == "GET" && path == "/v1/instore/orders/ORD-1")
                    return LocalHttp.Reply("{\"token\":\"ORD-1\",\"status\":\"charged\",\"merchantReference\":\"DOC-42\"}");
                return LocalHttp.Reply("{\"message\":\"order not found\"}", 404);
            }))
            using (var tds = new LocalTds())
            {
                var storeSetup = new Dictionary<string, string> { { "HttpAddress", server.Url }, { "StoreToken", "STORE-7" } };
                // Only the client's own setting name with a key present in storeSetup gets a
                // value; anything else gets null. HttpAddress points the client at the local
                // listener, and StoreToken supplies the token asserted in the body.
                tds.OutputValue = (call, name) => (string)call.Parameters["@ParameterName"] == "Scalapay"
                    && storeSetup.TryGetValue((string)call.Parameters["@ParameterAttribute"], out string value) ? value : null;
                // Saved so the finally block can restore it for the other tests that share
                // Defaults.
                string connectionString = Defaults.ConnectionString;
                Defaults.ConnectionString = tds.ConnectionString;
                try
                {
                    var client = new ScalapayClient("API-KEY");
                    var items = new List<ScalapayItem>
                    {
                        new ScalapayItem { Gtin = "8001234567890", Quantity = 2, Price = 6.25m, Name = "Lenti a contatto", Sku = "LAC-30", Cashier = "CASSA1" }
                    };

                    // The barcode string is expected back as consumerCode and 12.5m as
                    // totalAmount. The asserts below read both from the recorded body.
                    ScalapayOrderResponse order = await client.CreateBarcodeOrder("SCALA-BARCODE-1", 12.5m, "DOC-42", items);

                    // The client reads the store setting twice, once for each of the two
                    // storeSetup keys.
                    Assert.Equal(2, tds.CallsOf("GetStoreSetting").Count);
                    Assert.Equal("ORD-1", order.Token);
                    Assert.Equal("pending", order.Status);
                    Assert.Equal("Bearer API-KEY", server.Authorizations[0]);
                    Assert.StartsWith("POST /v1/instore/orders {", server.Requests[0]);
                    // Each recorded request is the method, the path and the body in one string, so
                    // the JSON starts after the method and path prefix.
                    JObject sent = JObject.Parse(server.Requests[0].Substring("POST /v1/instore/orders ".Length));
                    // Amounts go out as strings with two decimals and an EUR currency. For
                    // example, 12.5m is sent as "12.50" and the item price 6.25m as "6.25".
                    Assert.Equal("12.50", (string)sent["totalAmount"]["amount"]);
                    Assert.Equal("EUR", (string)sent["totalAmount"]["currency"]);
                    Assert.Equal("SCALA-BARCODE-1", (string)sent["consumerCode"]);
                    Assert.Equal("STORE-7", (string)sent["storeToken"]);
                    // operatorId is taken from the item's Cashier, which is not repeated inside
                    // the item, as the null check below shows.
                    Assert.Equal("CASSA1", (string)sent["operatorId"]);
                    Assert.Equal("DOC-42", (string)sent["merchantReference"]);
                    JObject item = (JObject)sent["items"].Single();
                    Assert.Equal("8001234567890", (string)item["gtin"]);
                    Assert.Equal("6.25", (string)item["price"]["amount"]);
                    Assert.Equal(2m, (decimal)item["quantity"]);
                    Assert.Null(item["cashier"]);

                    // The token from the create answer is used to read the order back, and the
                    // listener now reports it charged.
                    ScalapayOrderResponse status = await client.GetInstoreOrder("ORD-1");

                    Assert.Equal("charged", status.Status);
                    // A GET carries no body, so the recorded request is only the method and the
                    // path.
                    Assert.Equal("GET /v1/instore/orders/ORD-1", server.Requests[1]);
                    Assert.Equal("Bearer API-KEY", server.Authorizations[1]);

                    // The handler's 404 surfaces as an HttpRequestException whose message carries
                    // the status code.
                    var error = await Assert.ThrowsAsync<HttpRequestException>(() => client.GetInstoreOrder("ORD-2"));
                    Assert.Contains("404", error.Message);
                }
                finally
                {
                    Defaults.ConnectionString = connectionString;
                }
            }
        }
    }
}
