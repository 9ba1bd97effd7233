/*
 * Checks that fidelity engines are picked by card number or repository code, and that several
 * engines turn a service's answer into card data, contacts or errors. Each service test starts a
 * LocalHttp whose handler plays the remote service. It points an engine at that server by writing
 * private fields through SetField, then checks both the engine's result and the requests the
 * server recorded. Engines whose classes cannot be named here are built by CreateInternal, which
 * also gives them an API client aimed at the server. Every engine gets NoDatabase, so its settings
 * fall back to their defaults.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using PromoEngine;
using PromoEngine.Fidelity;
using Xunit;
using static Enterprise.Tests.PromoEngineTests.LocalHttp;

namespace Enterprise.Tests.PromoEngineTests
{
    /// <summary>
    /// Joins the LocalHttp collection, so these tests never run in parallel with the other tests
    /// that use a local server.
    /// </summary>
    [Collection(LocalHttpCollection.Name)]
    public class FidelityEngineTests
    {
        // No SQL Server here: every store setting falls back to its default value.
        private const string NoDatabase = null;

        /// <summary>
        /// Writes a field by name. It searches the target's own type first and then each base type,
        /// because Type.GetField with NonPublic does not return private fields declared on a base
        /// class. Static fields are set with a null target, so setting one changes it for every
        /// instance of that type. If no type in the chain declares the field, it throws
        /// MissingFieldException, named after the runtime type.
        /// </summary>
        internal static void SetField(object target, string name, object value)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (field != null)
                {
                    field.SetValue(field.IsStatic ? null : target, value);
                    return;
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>
        /// Builds an engine whose class can't be named here. It looks both types up by full name in
        /// the PromoEngine assembly and calls the engine's (connection string, int, int)
        /// constructor with no database. It then replaces the engine's _apiClient with a client for
        /// url. A wrong type name makes GetType return null, and CreateInstance then throws.
        /// </summary>
        private static FidelityEngine CreateInternal(string typeName, string apiClientTypeName, string url)
        {
            Assembly promo = typeof(FidelityEngine).Assembly;
            var engine = (FidelityEngine)Activator.CreateInstance(promo.GetType(typeName), NoDatabase, 1, 1);
            var apiClientType = promo.GetType(apiClientTypeName);
            SetField(engine, "_apiClient", Activator.CreateInstance(apiClientType, url, "user", "secret"));
            return engine;
        }

        [Fact]
        public void CreateFidelityEngine_ChoosesByCardAndRepository()
        {
            // These connection strings are static, so they are cleared first; the factory then
            // finds no store settings and uses the defaults.
            FidelityDefaults.LocalConnectionString = NoDatabase;
            FidelityDefaults.RemoteConnectionString = NoDatabase;

            // With default settings, both this card and the 048 card below get the Ipos engine.
            Assert.IsType<IposFidelityEngine>(FidelityEngine.CreateFidelityEngine("2400000000017"));
            // no other service is switched on in the (missing) store settings
            Assert.IsType<IposFidelityEngine>(FidelityEngine.CreateFidelityEngine("0480000000017"));

            // Each repository code maps to its own engine type; for PBK only the type is checked,
            // and no engine is created.
            Assert.IsType<HighWaysFidelityEngine>(FidelityEngine.CreateFidelityEngineByRepository("HWS"));
            Assert.IsType<ECRMFidelityEngine>(FidelityEngine.CreateFidelityEngineByRepository("ECRM"));
            Assert.IsType<EngageCRMFidelityEngine>(FidelityEngine.CreateFidelityEngineByRepository("ENG"));
            Assert.IsType<IposFidelityEngine>(FidelityEngine.CreateFidelityEngineByRepository("IPS"));
            Assert.Equal(typeof(PaybackPOSFidelityEngine), FidelityEngine.GetEngineTypeByRepository("PBK"));

            // The two cards starting with 040 and 637152 count as Payback cards, while the 048
            // card does not.
            Assert.True(FidelityEngine.IsPayBackFidelityCard("0401234567890"));
            Assert.True(FidelityEngine.IsPayBackFidelityCard("6371521234567890"));
            Assert.False(FidelityEngine.IsPayBackFidelityCard("0481234567890"));
        }

        [Fact]
        public void HighWays_GetCardInfo_LogsInAndReadsThePointsWallet()
        {
            // The handler switches on method plus path, so any request not listed gets an empty
            // object with status 400.
            using (var server = new LocalHttp((method, path, body) =>
            {
                switch (method + " " + path)
                {
                    case "POST /loyaltycard/api/auth/login": return Reply("{\"token\":\"T1\",\"id\":1}");
                    case "GET /loyaltycard/api/loyalty/0480000000017": return Reply("{\"code\":\"0480000000017\",\"state\":\"Active\"}");
                    case "GET /loyaltycard/api/loyalty/0480000000017/wallet": return Reply("[{\"amount\":5,\"tipology\":\"Cashback\"},{\"amount\":120,\"tipology\":\"Punti\"}]");
                    case "GET /loyaltycard/api/loyalty/0480000000024": return Reply("{\"code\":\"0480000000024\",\"state\":\"Not Active\"}");
                    default: return Reply("{}", 400);
                }
            }))
            {
                var engine = new HighWaysFidelityEngine(NoDatabase, 1, 1);
                SetField(engine, "Endpoint", server.Url);
                // Token may hold a value left by another test; clearing it makes the engine log in
                // against this server first.
                SetField(engine, "Token", null);

                FidelityResponse active = engine.GetCardInfo("0480000000017");
                Assert.Null(active.Error);
                Assert.Equal(CardStatus.Active, active.CardInfo.CardStatus);
                // The wallet holds a Cashback entry of 5 and a Punti entry of 120; only the Punti
                // entry supplies the available points.
                Assert.Equal(120, active.CardInfo.AvailablePointsAmount);
                Assert.Equal("Bearer T1", server.Authorizations.Last());

                // The state text "Not Active" maps to Inactive.
                Assert.Equal(CardStatus.Inactive, engine.GetCardInfo("0480000000024").CardInfo.CardStatus);
                // An unknown card gets the handler's 400 answer, which the engine reports as a
                // NOTFOUND error instead of throwing.
                Assert.Equal("NOTFOUND", engine.GetCardInfo("0480000000031").Error.Code);
                // Three lookups cause one login, so the token from the first login, sent
                // afterwards as a bearer token, is kept between calls.
                Assert.Equal(1, server.Requests.Count(r => r.StartsWith("POST /loyaltycard/api/auth/login")));
            }
        }

        [Fact]
        public void WebNet_GetCardInfo_ReadsThePurchaseCampaignAndTheCardStatus()
        {
            using (var server = new LocalHttp((method, path, body) =>
            {
                // The path includes the query string, so the card number is matched as part of the
                // whole path.
                if (path == "/loyalty/getCard?cards=111")
                    return Reply("{\"response\":0,\"cards\":[{\"responseCard\":0,\"card\":\"111\",\"status\":\"A\",\"campaign\":[{\"type\":\"X\",\"balance\":1},{\"type\":\"P\",\"balance\":150,\"description\":\"Punti acquisto\"}]}]}");
                if (path == "/loyalty/getCard?cards=222")
                    return Reply("{\"response\":0,\"cards\":[{\"responseCard\":0,\"card\":\"222\",\"status\":\"S\"}]}");
                return Reply("{\"response\":7,\"responseMsg\":\"card not found\"}");
            }))
            {
                var engine = CreateInternal("PromoEngine.Fidelity.WebNetFidelityEngine", "PromoEngine.ApiClient.WebNetCRMApiClient", server.Url);

                CardInfo active = engine.GetCardInfo("111").CardInfo;
                // Of the two campaigns, only the one of type P supplies the points (150, not 1),
                // and its description becomes FidelityStatus.
                Assert.Equal(150, active.AvailablePointsAmount);
                Assert.Equal("Punti acquisto", active.FidelityStatus);
                Assert.Equal(CardStatus.Active, active.CardStatus);

                // Status S, unlike A, gives an inactive card.
                Assert.Equal(CardStatus.Inactive, engine.GetCardInfo("222").CardInfo.CardStatus);
                // A nonzero response code in the body becomes the error code, as text.
                Assert.Equal("7", engine.GetCardInfo("333").Error.Code);
                Assert.StartsWith("Basic ", server.Authorizations.First());
            }
        }

        [Fact]
        public void WebNet_GetContact_MapsTheCardCustomer()
        {
            // Every request gets this same answer; the first card has responseCard 1, so the
            // contact has to come from the second card.
            using (var server = new LocalHttp((method, path, body) => Reply(
                "{\"response\":0,\"cards\":[{\"responseCard\":1,\"card\":\"X\"},{\"responseCard\":0,\"card\":\"111\",\"newCard\":\"112\",\"type\":\"STD\",\"status\":\"A\"," +
                "\"customer\":123,\"legalEntity\":0,\"name\":\"Anna\",\"surname\":\"Rossi\",\"birthDate\":\"19800131\",\"cellPhonePref\":\"39\",\"cellPhoneNum\":\"3331234567\"," +
                "\"clusters\":[{\"extCode\":\"028\"}],\"privacy\":[{\"code\":2,\"status\":\"S\",\"startDate\":\"20200115\"},{\"code\":3,\"status\":\"N\",\"startDate\":\"20190101\"}]}]}")))
            {
                var engine = CreateInternal("PromoEngine.Fidelity.WebNetFidelityEngine", "PromoEngine.ApiClient.WebNetCRMApiClient", server.Url);

                Contact contact = engine.GetContact("111").contactInfo;

                Assert.Equal("Anna", contact.FirstName);
                Assert.Equal("Rossi", contact.LastName);
                Assert.Equal("123", contact.ExternalCode);
                // The card code comes from newCard (112), not from the card that was looked up
                // (111).
                Assert.Equal("112", contact.FidelityCardCode);
                // The mobile number is built as "+" followed by the prefix 39 and then the number.
                Assert.Equal("+393331234567", contact.Mobile);
                // Dates arrive as yyyyMMdd text; for example, 19800131 becomes 31 January 1980.
                Assert.Equal(new DateTime(1980, 1, 31), contact.BirthDate);
                // Privacy entry 2, with status S, grants marketing consent, and its start date
                // becomes PrivacySignTime. Entry 3, with status N, leaves sensitive data
                // unauthorised.
                Assert.Equal(new DateTime(2020, 1, 15), contact.PrivacySignTime);
                Assert.True(contact.AuthMarketingNotifications);
                Assert.False(contact.AuthSensitiveData);
                Assert.Equal("028", contact.ContactClusterCodes.Single());
            }
        }

        [Fact]
        public void GartaTra_GetCardInfo_ReadsBalanceStatusAndWarnings()
        {
            // Only the detail path of card 777 succeeds; any other path gets status 404.
            using (var server = new LocalHttp((method, path, body) => path == "/ipos/card/777/detail"
                ? Reply("{\"saldodata\":\"2026-12-01\",\"saldopuntivirtuale\":300,\"fidelityStatus\":\"GOLD\",\"warnings\":[\"primo\\\\nsecondo\"]}")
                : Reply("not found", 404)))
            {
                var engine = CreateInternal("PromoEngine.Fidelity.GartaTraFidelityEngine", "PromoEngine.GartaTraApiClient", server.Url);

                CardInfo info = engine.GetCardInfo("777").CardInfo;

                Assert.Equal(300, info.AvailablePointsAmount);
                Assert.Equal("GOLD", info.FidelityStatus);
                Assert.Equal(new DateTime(2026, 12, 1), info.PointsBalanceDate);
                // The JSON warning holds a backslash followed by n as two plain characters, and
                // the engine splits the text there into two warnings.
                Assert.Equal(new[] { "primo", "secondo" }, info.Warnings);
                // The 404 answer surfaces as a plain Exception; Assert.Throws requires exactly
                // that type, not a subclass.
                Assert.Throws<Exception>(() => engine.GetCardInfo("778"));
            }
        }

        [Fact]
        public void Payback_RedeemedPoints_AreWorthTheirWholeValue()
        {
            // Both Payback engines must compute the same value.
            foreach (Type type in new[] { typeof(PaybackPOSFidelityEngine), typeof(PaybackWebFidelityEngine) })
            {
                MethodInfo discountValue = type.GetMethod("GetDiscountValue", BindingFlags.NonPublic | BindingFlags.Instance);
                // GetUninitializedObject skips every constructor, so GetDiscountValue has to work
                // with all fields at their defaults. Redeeming 250 points, passed as -250, is
                // worth 1.25: that is 0.005 per point, with the sign dropped.
                Assert.Equal(1.25m, discountValue.Invoke(FormatterServices.GetUninitializedObject(type), new object[] { -250 }));
            }
        }

        [Fact]
        public void Ecrm_GetCardInfo_ReadsThePoints_AndRefusesAnAnswerThatIsNoNumber()
        {
            // Always status 200: the server answers 250 for one card and plain text for any other.
            using (var server = new LocalHttp((method, path, body) =>
                Reply(path.EndsWith("cardNumber=0481111111111") ? "250" : "carta non valida")))
            {
                var engine = new ECRMFidelityEngine(NoDatabase, 1, 1);
                // The trailing slash is trimmed because the engine appends a path that starts with
                // its own slash.
                SetField(engine, "wsAddress", server.Url.TrimEnd('/'));
                SetField(engine, "username", "cassa");
                SetField(engine, "password", "pwd");

                FidelityResponse found = engine.GetCardInfo("0481111111111");
                Assert.Equal(250, found.CardInfo.AvailablePointsAmount);
                Assert.Equal(CardStatus.Active, found.CardInfo.CardStatus);
                // The whole request line is checked. Credentials and card go in the query string,
                // the password is sent in the engine's encoded form rather than as set, and there
                // is no body.
                Assert.Equal("GET /CustomerLoyaltyPoints?username=cassa&password=cHdk&cardNumber=0481111111111", server.Requests[0]);

                FidelityResponse invalid = engine.GetCardInfo("0482222222222");
                // A 200 answer that is not a number is reported as UNEXPECTED, with the card
                // number in the system message.
                Assert.Equal("UNEXPECTED", invalid.Error.Code);
                Assert.Contains("0482222222222", invalid.Error.SystemErrorMessage);
            }
        }
    }
}
