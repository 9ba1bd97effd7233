/*
 * Runs the tax-free client against a local HTTP listener that issues a session token only for the
 * password "secret", returns two countries, and reports every eligibility check as eligible. The
 * test checks the login body and the order of the five requests. It also checks that each service
 * call carries the token in the GB-SessionToken header, and that the two-letter country is sent as
 * its numeric code. A wrong password must make the constructor throw.
 */
using System;
using Enterprise.Tests.PromoEngineTests;
using Newtonsoft.Json.Linq;
using TelleRen.TaxFree;
using Xunit;

namespace Enterprise.Tests.TelleRenTests
{
    /// <summary>
    /// The Global Blue tax-free client against a local stand-in of its service. No caller in the tree builds it,
    /// so its address is the one its constructor takes.
    /// </summary>
    [Collection("TelleRen")]
    public class TaxFreeTests
    {
        [Fact]
        public void GlobalBlue_LoadsCountriesThenChecksEligibilityWithASessionToken()
        {
            using (var server = new LocalHttp((method, path, body) =>
            {
                if (path == "/api/UserAuthentication/RequestSessionToken")
                    return JObject.Parse(body).Value<string>("Password") == "secret"
                        ? LocalHttp.Reply("{\"Token\":\"TOKEN1\"}")
                        : LocalHttp.Reply("{}", 403);
                if (path == "/api/TfsIssuingService/GetCountries")
                    return LocalHttp.Reply("[{\"AlpCode2\":\"IT\",\"Name\":\"Italy\",\"CountryCode\":380},{\"AlpCode2\":\"CH\",\"Name\":\"Switzerland\",\"CountryCode\":756}]");
                if (path == "/api/TfsIssuingService/TouristEligibilityDetection")
                    return LocalHttp.Reply("{\"Type\":\"Eligible\",\"Data\":{\"MinAmount\":70}}");
                return LocalHttp.Reply("{}", 404);
            }))
            {
                // The constructor itself logs in, as the wrong-password case at the end shows.
                var client = new GlobalBlueClient(server.Url, "D1", "secret", "S1", "till", server.Url);
                // The lower-case "ch" is matched to the CH entry, and its CountryCode 756 is what
                // gets sent, as asserted below.
                var result = client.CheckEligibility(250.5m, "ch");

                Assert.Equal(2, client.Countries.Count);
                Assert.Equal("Eligible", result.Type);
                // GetCountries asks for a token twice (one unused), each call after it once
                Assert.Equal(5, server.Requests.Count);
                var login = JObject.Parse(server.Requests[0].Substring(server.Requests[0].IndexOf('{')));
                Assert.Equal("till", (string)login["Username"]);
                // The login body carries the Username given to the constructor and a Duration of
                // 3600.
                Assert.Equal(3600, (int)login["Duration"]);
                Assert.Equal("POST /api/TfsIssuingService/GetCountries", server.Requests[2]);
                Assert.Equal("TOKEN1", server.Headers[2]["GB-SessionToken"]);
                Assert.StartsWith("POST /api/UserAuthentication/RequestSessionToken ", server.Requests[3]);
                Assert.StartsWith("POST /api/TfsIssuingService/TouristEligibilityDetection ", server.Requests[4]);
                Assert.Equal("TOKEN1", server.Headers[4]["GB-SessionToken"]);
                var check = JObject.Parse(server.Requests[4].Substring(server.Requests[4].IndexOf('{')));
                Assert.Equal(756, (int)check["CountryCode"]);
                // The amount is sent unchanged as 250.5, not rounded.
                Assert.Equal(250.5m, (decimal)check["TransactionTotalAmount"]);

                // A 403 from the token call makes the constructor throw with this fixed message.
                var refused = Assert.Throws<InvalidOperationException>(() => new GlobalBlueClient(server.Url, "D1", "wrong", "S1", "till", server.Url));
                Assert.Equal("Invalid username and/or password.", refused.Message);
            }
        }
    }
}
