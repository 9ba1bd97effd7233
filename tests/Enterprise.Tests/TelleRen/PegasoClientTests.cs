/*
 * Tests PegasoClient.SendJob against a local HTTP stub and a local TDS endpoint that answers the
 * StoreSetup lookups. Each test builds an order, a glasses detail and child rows in a private
 * in-memory XPO store. It points Defaults.ConnectionString at the TDS endpoint for the call only
 * and restores it in finally, so later tests see the old value. The first test checks the request
 * line, the JSON job, every header and the parsed JobResult. The second checks that credentials
 * from StoreSetup replace the client's own basic credentials.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Enterprise.Tests.ElectronicInvoice;
using Enterprise.Tests.PromoEngineTests;
using global::RenviRen;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelleRen;
using TelleRen.Orders.Pegaso;
using Xunit;

namespace Enterprise.Tests.TelleRenTests
{
    /// <summary>The Pegaso lens order client; its settings come from StoreSetup through TelleRen.Defaults.ConnectionString.</summary>
    [Collection("TelleRen")]
    public class PegasoClientTests
    {
        [Fact]
        public void SendJob_PostsTheLensJobWithTheStoreSetupQueuesToTheGatewayAndReadsItsResult()
        {
            // The stub gives every request the same JobResult JSON, and the test reads what it
            // captured from Requests and Headers. The GUID in the catalog name gives each test its
            // own in-memory store.
            using (var tds = new LocalTds())
            using (var server = new LocalHttp((method, path, body) => LocalHttp.Reply(
                "{\"elaboratedOn\":\"2026-03-02T10:15:00\",\"pegasoOrderNumber\":\"PG-778\",\"status\":\"OK\",\"error\":null,\"receiptHandle\":\"RH-1\"}")))
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer("XpoProvider=InMemoryDataStore;data source=localhost;initial catalog=TelleRenPegaso" + Guid.NewGuid().ToString("N"), AutoCreateOption.SchemaAlreadyExists)))
            {
                // Keys are the ParameterAttribute values the client asks for under the
                // PegasoClient parameter name; WebServiceURL points the client at the stub.
                var storeSetup = new Dictionary<string, string>
                {
                    { "WebServiceURL", server.Url + "api/PegasoLensOrders" },
                    { "JobQueueURL", "http://127.0.0.1/queue/jobs.fifo" },
                    { "JobResultQueueURL", "http://127.0.0.1/queue/results.fifo" },
                    { "AccessKeyId", "AKID-TEST" },
                    { "SecretAccessKey", "SECRET-TEST" },
                    { "SerialNumber", "SN-42" },
                };
                // Any other parameter name or attribute returns null, which keeps the client's own
                // default, as the user and supplierId headers show.
                tds.OutputValue = (call, name) => (string)call.Parameters["@ParameterName"] == "PegasoClient"
                    && storeSetup.TryGetValue((string)call.Parameters["@ParameterAttribute"], out string value) ? value : null;

                // OrderNumber becomes the job's orderNumber. OrderId, the generated key, is what
                // the request uses as externalSystemJobId.
                var order = new Orders(uow) { OrderNumber = 1234, CreateTime = new DateTime(2026, 3, 1, 9, 30, 0) };
                var detail = new OrderDetails(uow) { OrderId = order, RowType = "GLS", Notes = "Montatura nuova" };
                // These measures drive edgingData: bridge 18.5 gives DBL=18.5, right diameter 65
                // gives DIA=65; and the spheres give SPH=-1.00;-1.25, right then left.
                new OrderDetailGlasses(uow) { OrderDetailId = detail, LensRightSphere = "-1.00", LensLeftSphere = "-1.25", Bridge = 18.5m, LensRightDiameter = 65 };
                // The right and left lens rows hang off the glasses detail through
                // ParentOrderDetailId.
                new OrderDetails(uow) { ParentOrderDetailId = detail, RowType = "LNR" };
                new OrderDetails(uow) { ParentOrderDetailId = detail, RowType = "LNL" };
                // The TRTCOL service ends up in colours and the TRT one in treatments, giving
                // [2;GRIGIO;CO] and [2;AR;TR] with the label's trailing space gone.
                new OrderDetails(uow) { ParentOrderDetailId = detail, RowType = "SRV", StyleId = Service(uow, "TRTCOL", "GRIGIO") };
                new OrderDetails(uow) { ParentOrderDetailId = detail, RowType = "SRV", StyleId = Service(uow, "TRT", "AR") };

                // Defaults.ConnectionString is static and is where the client reads StoreSetup
                // from, so it is swapped only around the call.
                string connectionString = Defaults.ConnectionString;
                Defaults.ConnectionString = tds.ConnectionString;
                JobResult result;
                try
                {
                    // GetAwaiter().GetResult() blocks on the async call and rethrows its exception
                    // unwrapped, not inside an AggregateException.
                    result = new PegasoClient().SendJob(order, detail).GetAwaiter().GetResult();
                }
                finally
                {
                    Defaults.ConnectionString = connectionString;
                }

                // Exactly one request is expected; the job goes out and the result comes back in
                // that single exchange.
                Assert.Single(server.Requests);
                string request = server.Requests[0];
                // The OrderId goes in the query string, and the trailing space ends the path in
                // the recorded request line, before the body.
                string prefix = "POST /api/PegasoLensOrders?externalSystemJobId=" + order.OrderId + " ";
                Assert.StartsWith(prefix, request);
                // The job goes as a JSON string holding the job with its quotes turned into apostrophes.
                JObject job = JObject.Parse(JsonConvert.DeserializeObject<string>(request.Substring(prefix.Length)));
                Assert.Equal(order.OrderId.ToString(), (string)job["externalSystemJobId"]);
                Assert.Equal(1234, (int)job["orderNumber"]);
                Assert.Equal("Montatura nuova", (string)job["notes"]);
                Assert.Equal("DBL=18.5\r\nDIA=65;\r\nSPH=-1.00;-1.25", (string)job["shape"]["edgingData"]);
                Assert.Equal("[2;GRIGIO;CO]", (string)job["shape"]["colours"]);
                Assert.Equal("[2;AR;TR]", (string)job["shape"]["treatments"]);

                var headers = server.Headers[0];
                // With no WebServiceUsername or WebServicePassword in StoreSetup, the client sends
                // its own basic credentials.
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("IposCloudSvc:<PASSWORD>")), headers["Authorization"]);
                Assert.Equal(order.OrderId.ToString(), headers["externalSystemJobId"]);
                // The queue URLs, keys and serial number from StoreSetup pass through unchanged as
                // headers.
                Assert.Equal("http://127.0.0.1/queue/jobs.fifo", headers["sendJobURL"]);
                Assert.Equal("http://127.0.0.1/queue/results.fifo", headers["readJobResultURL"]);
                Assert.Equal("AKID-TEST", headers["accessKeyId"]);
                Assert.Equal("SECRET-TEST", headers["secretAccessKey"]);
                Assert.Equal("SN-42", headers["serialNumber"]);
                // Settings StoreSetup leaves empty keep the client's defaults.
                Assert.Equal("bbctechnologies", headers["user"]);
                Assert.Equal("SEFE", headers["supplierId"]);

                Assert.Equal("PG-778", result.pegasoOrderNumber);
                Assert.Equal("OK", result.status);
                Assert.Equal("RH-1", result.receiptHandle);
                // The elaboratedOn text has no zone and compares equal to the same wall-clock
                // DateTime.
                Assert.Equal(new DateTime(2026, 3, 2, 10, 15, 0), result.elaboratedOn);
            }
        }

        [Fact]
        public void SendJob_TakesTheBasicCredentialsFromStoreSetup()
        {
            using (var tds = new LocalTds())
            using (var server = new LocalHttp((method, path, body) => LocalHttp.Reply("{\"status\":\"OK\"}")))
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer("XpoProvider=InMemoryDataStore;data source=localhost;initial catalog=TelleRenPegaso" + Guid.NewGuid().ToString("N"), AutoCreateOption.SchemaAlreadyExists)))
            {
                var storeSetup = new Dictionary<string, string>
                {
                    { "WebServiceURL", server.Url + "api/PegasoLensOrders" },
                    { "WebServiceUsername", "store-user" },
                    { "WebServicePassword", "store-pwd" },
                };
                // Only the URL and the two basic credentials are set, so every other setting falls
                // back to its default.
                tds.OutputValue = (call, name) => (string)call.Parameters["@ParameterName"] == "PegasoClient"
                    && storeSetup.TryGetValue((string)call.Parameters["@ParameterAttribute"], out string value) ? value : null;
                var order = new Orders(uow) { OrderNumber = 1, CreateTime = new DateTime(2026, 3, 1) };
                var detail = new OrderDetails(uow) { OrderId = order, RowType = "GLS" };
                new OrderDetailGlasses(uow) { OrderDetailId = detail, LensRightSphere = "-1.00" };

                string connectionString = Defaults.ConnectionString;
                Defaults.ConnectionString = tds.ConnectionString;
                try
                {
                    new PegasoClient().SendJob(order, detail).GetAwaiter().GetResult();
                }
                finally
                {
                    Defaults.ConnectionString = connectionString;
                }

                // store-user:store-pwd, base64-encoded after Basic, shows that StoreSetup's
                // username and password take precedence.
                Assert.Equal("Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("store-user:store-pwd")), server.Headers[0]["Authorization"]);
            }
        }

        /// <summary>
        /// Returns a Styles row whose product carries the given subfamily code and a label with a
        /// trailing space, which the expected colour and treatment strings show dropped.
        /// </summary>
        private static Styles Service(UnitOfWork uow, string subfamily, string label)
        {
            var product = new Products(uow) { Code = label + "-CODE", LabelName = label + " ", ProductSubfamilyId = new ProductSubfamilies(uow) { Code = subfamily } };
            return new Styles(uow) { ProductId = product };
        }
    }
}
