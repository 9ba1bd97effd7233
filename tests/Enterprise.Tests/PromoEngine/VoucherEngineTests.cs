/*
 * Checks how VoucherInfoHelper picks a voucher engine by repository code, and how some engines
 * talk to their services. The service tests start LocalHttp servers that play the remote side,
 * then check both the Voucher the engine returns and the requests it sent. Givex answers are built
 * as XML-RPC documents by XmlRpcStrings, and MethodName reads which remote method a recorded
 * request called. Service failures must reach the caller as exceptions.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using PromoEngine.Vouchers;
using Xunit;
using static Enterprise.Tests.PromoEngineTests.LocalHttp;

namespace Enterprise.Tests.PromoEngineTests
{
    [Collection(LocalHttpCollection.Name)]
    public class VoucherEngineTests
    {
        /// <summary>
        /// The type name is compared as a string, so the engine classes need not be visible here.
        /// </summary>
        [Theory]
        [InlineData("IPS", "IposVoucherEngine")]
        [InlineData("ECR", "ECRMVoucherEngine")]
        [InlineData("GVX", "GivexVoucherEngine")]
        [InlineData("HWS", "HighWaysVoucherEngine")]
        [InlineData("HWV", "HighWaysDiscountVoucherEngine")]
        [InlineData("ENG", "EngageCRMVoucherEngine")]
        [InlineData("MDS", "GartaTraVoucherEngine")]
        [InlineData("WEB", "WebNetCRMVoucherEngine")]
        public void VoucherInfoHelper_GivesTheEngineOfTheRepository(string repository, string engine)
        {
            // No connection strings are given, so only the repository code decides the engine.
            var helper = new VoucherInfoHelper(null, null, 1, 1);

            Assert.Equal(engine, helper.GetVoucherEngineByRepository(repository).GetType().Name);
        }

        [Fact]
        public void VoucherInfoHelper_RefusesAnUnknownRepository()
        {
            var helper = new VoucherInfoHelper(null, null, 1, 1);

            // An unknown code throws a plain Exception whose message names the code.
            Assert.Contains("XYZ", Assert.Throws<Exception>(() => helper.GetVoucherEngineByRepository("XYZ")).Message);
        }

        [Fact]
        public void HighWays_Activate_SendsTheReceiptAndReadsTheGiftCard()
        {
            // The login path answers first; every request other than the activation of GC1 gets a
            // 404 with an error body.
            using (var server = new LocalHttp((method, path, body) =>
            {
                if (path == "/auth/login") return Reply("{\"token\":\"T9\"}");
                if (method == "PUT" && path == "/giftcard/GC1/activate")
                    return Reply("{\"giftcard_code\":\"GC1\",\"state\":\"Active\",\"activation\":\"2026-12-18\",\"expire_date\":\"2027-12-18\",\"credits\":50}");
                return Reply("{\"internalCode\":44,\"message\":\"Carta sconosciuta\"}", 404);
            }))
            {
                var engine = new HighWaysVoucherEngine("id", "secret", "user", "pwd", "S01", "C01", "CO", server.Url, "WEBPOS", 5000, 12, 3);
                // Token is cleared so the engine has to log in to this server before activating.
                FidelityEngineTests.SetField(engine, "Token", null);

                Voucher voucher = engine.Activate("GC1", 50, 7, new DateTime(2026, 12, 18, 10, 0, 0), null);

                Assert.Equal(VoucherStatus.Active, voucher.Status);
                Assert.Equal(50m, voucher.Amount);
                // The end date comes from expire_date in the answer.
                Assert.Equal(new DateTime(2027, 12, 18), voucher.ValidityEndDate);
                string activate = server.Requests.Single(r => r.StartsWith("PUT"));
                // The PUT body carries the transaction number the engine builds and the store code
                // given to the constructor.
                Assert.Contains("\"transaction_number\":\"001203261218007\"", activate);
                Assert.Contains("\"store_code\":\"S01\"", activate);

                var ex = Assert.Throws<VoucherException>(() => engine.Activate("GC2", 50, 7, DateTime.Now, null));
                // The message from the 404 body becomes the exception's IPOSErrorMessage.
                Assert.Equal("Carta sconosciuta", ex.IPOSErrorMessage);
            }
        }

        [Fact]
        public void GartaTra_FindAllByFidelityCard_RaisesAFailedLookup()
        {
            using (var server = new LocalHttp((method, path, body) => Reply("down", 500)))
            {
                VoucherEngine engine = new VoucherInfoHelper(null, null, 1, 1).GetVoucherEngineByRepository("MDS");
                // The engine the helper returns gets a new API client that points at the failing
                // server.
                FidelityEngineTests.SetField(engine, "_apiClient", new PromoEngine.GartaTraApiClient(server.Url, "user", "pwd"));

                // The 500 answer is raised as a plain Exception.
                Assert.Throws<Exception>(() => engine.FindAllByFidelityCard("777", null, null));
            }
        }

        /// <summary>
        /// Wraps each value as an XML-RPC string inside one array. Values are inserted without
        /// escaping, so they must not contain markup.
        /// </summary>
        private static string XmlRpcStrings(params string[] values)
        {
            return "<?xml version=\"1.0\"?><methodResponse><params><param><value><array><data>" +
                string.Concat(values.Select(v => "<value><string>" + v + "</string></value>")) +
                "</data></array></value></param></params></methodResponse>";
        }

        /// <summary>
        /// Returns the first methodName in the request, or an empty string when there is none.
        /// </summary>
        private static string MethodName(string request) => Regex.Match(request, "<methodName>(.*?)</methodName>").Groups[1].Value;

        [Fact]
        public void Givex_Find_ReadsTheBalanceOverXmlRpc_AndRaisesTheGivexError()
        {
            // Slot 2 holds the balance and slot 4 the expiry date that the asserts expect. Slot 1
            // is 0 here, where the other answer puts 2. The empty slots are sent as empty strings.
            var balance = new string[20];
            balance[0] = "TX1";
            balance[1] = "0";
            balance[2] = "25.50";
            balance[4] = "2027-01-31";
            using (var server = new LocalHttp((method, path, body) => body.Contains("603628000001")
                ? Reply(XmlRpcStrings(balance.Select(v => v ?? "").ToArray()))
                : Reply(XmlRpcStrings("TX2", "2", "Carta inesistente"))))
            {
                var engine = new GivexVoucherEngine("user", "pwd", server.Url, null, "it", 5000);

                Voucher voucher = engine.Find("603628000001");

                Assert.Equal(25.50m, voucher.Amount);
                Assert.Equal(new DateTime(2027, 1, 31), voucher.ValidityEndDate);
                Assert.Equal(VoucherStatus.Active, voucher.Status);
                // The lookup is a single call, checked by its method name, and the user name
                // travels as a string parameter.
                Assert.Equal("dc_994", MethodName(server.Requests[0]));
                Assert.Contains("<string>user</string>", server.Requests[0]);

                var ex = Assert.Throws<VoucherException>(() => engine.Find("603628000002"));
                // Result code 2 in the answer maps to CardDoesNotExist.
                Assert.Equal(ErrorType.CardDoesNotExist, ex.IPOSErrorCode);
            }
        }

        [Fact]
        public void Givex_Redeem_ReversesOnThePrimaryAndRedeemsOnTheSecondary()
        {
            // The primary server fails every request with status 500, while the secondary always
            // answers with success.
            using (var primary = new LocalHttp((method, path, body) => Reply("down", 500)))
            using (var secondary = new LocalHttp((method, path, body) =>
                Reply(XmlRpcStrings("TX3", "0", "REF42", "14.50", "2027-01-31", "", "", "", "", "", "", "", "", "", ""))))
            {
                var engine = new GivexVoucherEngine("user", "pwd", primary.Url, secondary.Url, "it", 5000);

                Voucher voucher = engine.Redeem("603628000001", 10.5m, 8, DateTime.Now, null, null, null, false);

                // After the first call fails on the primary, the engine sends the primary a
                // second, different call and then repeats the first call on the secondary.
                Assert.Equal(new[] { "dc_901", "dc_918" }, primary.Requests.Select(MethodName));
                Assert.Equal(new[] { "dc_901" }, secondary.Requests.Select(MethodName));
                // The amount 10.5m is sent as the text 10.5.
                Assert.Contains("<string>10.5</string>", secondary.Requests[0]);
                // In the secondary's answer, slot 2 gives the transaction number and slot 3 the
                // new balance.
                Assert.Equal(14.50m, voucher.Amount);
                Assert.Equal("REF42", voucher.TransactionNumber);
            }
        }
    }
}
