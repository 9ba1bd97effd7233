/*
 * Exercises TelleRen helpers and jobs one test at a time: five-cent and cent rounding, amounts in
 * Romanian words, connection-string comparison and XML round trips. It also covers a cart XML
 * import through a local TDS listener, ZPL label filling from an in-memory XPO store and line
 * splitting. The remaining tests cover contact saving, a cash-machine client's login fallback, and
 * the Accept/Cancel control's pending-operation guard. Tests that depend on static Defaults values
 * set the ones they read before calling the code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Enterprise.Tests.ElectronicInvoice;
using Enterprise.Tests.PromoEngineTests;
using global::RenviRen;
using TelleRen;
using TelleRen.Labels;
using TelleRen.Models.Item;
using TelleRen.Payments;
using Xunit;

namespace Enterprise.Tests.TelleRenTests
{
    /// <summary>TelleRen's jobs; they share TelleRen.Defaults, so they run one after the other.</summary>
    [Collection("TelleRen")]
    public class TelleRenJobsTests
    {
        [Fact]
        public void Rounder_RoundsToFiveCentsAndToCents()
        {
            // FullRound goes to the nearest 0.05, so 1.03 rises to 1.05 and 1.02 falls to 1.00.
            Assert.Equal(1.05m, Rounder.FullRound(1.03m));
            Assert.Equal(1.00m, Rounder.FullRound(1.02m));
            // RoundToNearestDown takes 1.09 down to 1.05, the 0.05 step below it, not up to 1.10.
            Assert.Equal(1.05m, Rounder.RoundToNearestDown(1.09m));
            // Round goes to cents with midpoints away from zero, so 2.345 becomes 2.35 and -2.345
            // becomes -2.35.
            Assert.Equal(2.35m, Rounder.Round(2.345m));
            Assert.Equal(-2.35m, Rounder.Round(-2.345m));
        }

        [Fact]
        public void PriceConvertor_WritesTheAmountInWords()
        {
            // Zero and 10,000,000 are fixed cases: the first gives "zero" and the second the text
            // for a number that is too large.
            Assert.Equal("zero", PriceConvertor.Prep_number(0m));
            Assert.Equal("Numar prea mare", PriceConvertor.Prep_number(10000000m));
            // For 121.5 the 50 bani are written in words after the lei part.
            string words = PriceConvertor.Prep_number(121.5m);
            Assert.EndsWith(" si cincizeci Bani", words);
        }

        [Fact]
        public void PriceConvertor_WritesFewBaniHundredsWithUnitsRoundThousandsAndRefunds()
        {
            // 12.05 gives five bani, not fifty, so the two decimals are read as a whole number of
            // bani.
            Assert.EndsWith(" si cinci Bani", PriceConvertor.Prep_number(12.05m));
            // 105 writes the hundred and then the unit, with no zero tens in between.
            Assert.StartsWith("o suta cinci Lei", PriceConvertor.Prep_number(105m));
            // 300000 starts with its hundreds of thousands.
            Assert.StartsWith("trei sute", PriceConvertor.Prep_number(300000m));
            // A negative amount is written as its absolute value preceded by "minus".
            Assert.StartsWith("minus cincisprezece Lei", PriceConvertor.Prep_number(-15m));
        }

        [Fact]
        public void Rounder_RoundsAHalfStepUp()
        {
            // A value exactly halfway between two steps, 1.025, goes up to 1.05.
            Assert.Equal(1.05m, Rounder.FullRound(1.025m));
        }

        [Fact]
        public void Defaults_TellsTheSameServerOnlyForEqualConnectionStrings()
        {
            // Identical strings count as the same server, and a different Data Source gives false.
            Assert.True(Defaults.IsTheSameServerOnConnectionsString("Data Source=srv;Initial Catalog=IPOS", "Data Source=srv;Initial Catalog=IPOS"));
            Assert.False(Defaults.IsTheSameServerOnConnectionsString("Data Source=srv;Initial Catalog=IPOS", "Data Source=hq;Initial Catalog=IPOS"));
        }

        /// <summary>
        /// Public, with settable properties and an implicit parameterless constructor, as
        /// XmlSerializer requires.
        /// </summary>
        public class Setting
        {
            public string Name { get; set; }
            public int Value { get; set; }
        }

        [Fact]
        public void XmlManager_RoundTripsAndAnswersDefaultOnBadXml()
        {
            byte[] xml = XmlManager<Setting>.Serialize(new Setting { Name = "Printer", Value = 3 }, XmlManager<Setting>.EncodingType.Utf8);
            // The UTF-8 choice shows up as the encoding in the XML declaration.
            Assert.Contains("utf-8", System.Text.Encoding.UTF8.GetString(xml));
            var back = XmlManager<Setting>.Deserialize(xml);
            Assert.Equal("Printer", back.Name);
            Assert.Equal(3, back.Value);
            // A root element that is not Setting makes Deserialize answer null instead of
            // throwing.
            Assert.Null(XmlManager<Setting>.Deserialize(System.Text.Encoding.UTF8.GetBytes("<nope/>")));
        }

        /// <summary>
        /// Runs once with 40000 as the store's highest receipt number, expecting 40001. It runs
        /// again with no highest number (NULL), expecting numbering to start at 1.
        /// </summary>
        [Theory]
        [InlineData(40000, 40001)]
        [InlineData(null, 1)]
        public void TransactionManager_ImportsADiscountedCartAtItsNetTotalAfterTheStoresHighestReceipt(int? highest, int number)
        {
            // A unique temp folder per run, plus a sibling "Done" folder where the imported file
            // is expected to end up.
            string import = Path.Combine(Path.GetTempPath(), "TelleRenImport" + Guid.NewGuid().ToString("N"));
            string imported = Directory.CreateDirectory(import + "Done").FullName;
            Directory.CreateDirectory(import);
            // One line of quantity 2 at 8 with a discount of 2, paid 16 in cash.
            var cart = new Cart
            {
                Date = "2024-05-10",
                Items = new Items { Item = new List<Item> { new Item { Barcode = "8001234567890", Quantity = 2, Price = 8m, Discount = 2m, Department = 1 } } },
                Payments = new Payments { Payment = new List<Payment> { new Payment { PaymentType = "CASH", PaymentValue = 16m } } }
            };
            File.WriteAllBytes(Path.Combine(import, "cart.xml"), XmlManager<Cart>.Serialize(cart));
            Guid user = Guid.NewGuid();
            // The rows each lookup gets, keyed by table name. The CASH code and the barcode match
            // the cart so that the payment and the item are found.
            var tables = new Dictionary<string, TdsRows>
            {
                { "Stores", new TdsRows { Columns = new[] { "StoreId" }, Rows = new[] { new object[] { 7 } } } },
                { "SecuritySystemUser", new TdsRows { Columns = new[] { "Oid" }, Rows = new[] { new object[] { user.ToString() } } } },
                { "PosPaymentTypes", new TdsRows { Columns = new[] { "PosPaymentTypeId", "Code" }, Rows = new[] { new object[] { 1, "CASH" } } } },
                { "StyleBarcodes", new TdsRows { Columns = new[] { "Barcode" }, Rows = new[] { new object[] { "8001234567890" } } } },
                { "Causes", new TdsRows { Columns = new[] { "CauseId" }, Rows = new[] { new object[] { 3 } } } },
                { "Currencies", new TdsRows { Columns = new[] { "CurrencyId" }, Rows = new[] { new object[] { "EUR" } } } },
                { "CountryVats", new TdsRows { Columns = new[] { "CountryVatId", "FiscalPrinterDepartment", "CountryId", "Rate" }, Rows = new[] { new object[] { 1, 1, 1, "22" } } } },
                { "Countries", new TdsRows { Columns = new[] { "CountryId" }, Rows = new[] { new object[] { 1 } } } },
            };
            using (var tds = new LocalTds())
            using (var operatorAnswers = new OperatorAnswers())
            {
                // MAX queries get one unnamed column holding highest, which is null in the second
                // case. Any other query gets the rows of the first table whose " FROM [name]"
                // appears in its text, or null.
                tds.Answer = call => call.Name.StartsWith("SELECT MAX(") ? new TdsRows { Columns = new[] { "" }, Rows = new[] { new object[] { highest } } }
                    : tables.Where(t => call.Name.Contains(" FROM [" + t.Key + "]")).Select(t => (object)t.Value).FirstOrDefault();
                // The import reads store, user, currency, country and till from Defaults, and
                // store 7 matches the Stores row.
                Defaults.ConnectionString = tds.ConnectionString;
                Defaults.StoreId = 7;
                Defaults.UserId = user;
                Defaults.CurrencyId = "EUR";
                Defaults.CountryId = 1;
                Defaults.CashRegister = 1;

                new TransactionManager().ImportXmlTransactionFiles(import, imported);

                // An empty list means the import showed the operator nothing.
                Assert.Empty(operatorAnswers.Messages);
                TdsCall receipt = tds.Calls.Single(c => c.Name.StartsWith("INSERT INTO [Receipts]"));
                // Insert parameters are named by column position, so the column list between the
                // first parentheses maps a column name to its parameter. For example,
                // [ReceiptNumber] at index 3 is @p3.
                List<string> columns = receipt.Name.Split('(', ')')[1].Split(',').Select(c => c.Trim()).ToList();
                Assert.Equal(number, receipt.Parameters["@p" + columns.IndexOf("[ReceiptNumber]")]);
                // The prices are already net of their discount.
                Assert.Equal(16m, receipt.Parameters["@p" + columns.IndexOf("[TotalAmount]")]);
                // The processed cart file is found in the Done folder.
                Assert.True(File.Exists(Path.Combine(imported, "cart.xml")));
            }
        }

        /// <summary>
        /// Each call gets its own catalog name, so tests do not see each other's data.
        /// </summary>
        private static string NewStore()
        {
            string cs = "XpoProvider=InMemoryDataStore;data source=localhost;initial catalog=TelleRen" + Guid.NewGuid().ToString("N") + ";integrated security=SSPI";
            return cs;
        }

        [Fact]
        public void LabelsGenerator_FillsTheZplFormWithTheRowsVariables()
        {
            // The generator is given no unit of work, so the label type is saved through the
            // remote connection string it reads.
            Defaults.RemoteConnectionString = NewStore();
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(Defaults.RemoteConnectionString, AutoCreateOption.SchemaAlreadyExists)))
            {
                // This FormDefinition does not show up in the output; the form comes from the
                // row's FormDefinition column.
                new LabelTypes(uow) { IdLabelType = 4, LabelTypeCode = 'S', FormDefinition = "unused" };
                uow.CommitChanges();
            }
            var table = new DataTable();
            table.Columns.Add("FormDefinition");
            table.Columns.Add("LabelCount", typeof(int));
            table.Columns.Add("Vars", typeof(int));
            table.Columns.Add("Var0");
            table.Columns.Add("Var1");
            // Vars gives how many VarN columns there are, and LabelCount fills {LabelCount}.
            DataRow row = table.Rows.Add("^XA^FD{Var0}^FS^FD{Var1}^FS^PQ{LabelCount}^XZ", 2, 2, "8001234567890", "12,50");

            var generator = new LabelsGenerator { LabelTypeId = 4, DataRow = row };

            // Each placeholder is replaced by the row's value, so {Var1} becomes "12,50" and
            // {LabelCount} becomes 2.
            Assert.Equal("^XA^FD8001234567890^FS^FD12,50^FS^PQ2^XZ", generator.GenerateLabels());

            // No label type 5 is stored, so the generator throws with this message.
            generator.LabelTypeId = 5;
            Assert.Equal("Etichetta di default '5' non definita!", Assert.Throws<Exception>(() => generator.GenerateLabels()).Message);
        }

        [Fact]
        public void LabelToPrint_SplitsAWordLongerThanTheLineAfterASpace()
        {
            // At width 5, "aaaa" fits on its own line, and the ten b's are cut into two lines of
            // five.
            Assert.Equal(new[] { "aaaa", "bbbbb", "bbbbb" }, LabelToPrint.SplitStringToLines("aaaa bbbbbbbbbb", 5));
        }

        [Fact]
        public void ContactsHelper_SavesALegalPersonByVatCodeInTheCountryOfItsIso3Code()
        {
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(NewStore(), AutoCreateOption.SchemaAlreadyExists)))
            {
                // Italy is saved too, so the country has to be picked by CodeISO3 rather than
                // taken as the only one.
                new Countries(uow) { CountryId = 1, CodeISO2 = "IT", CodeISO3 = "ITA" };
                var france = new Countries(uow) { CountryId = 2, CodeISO2 = "FR", CodeISO3 = "FRA" };
                uow.CommitChanges();
                var contact = new PromoEngine.Contact { IsLegalPerson = true, VatCode = "FR40303265045", Email = "info@example.fr", CountryISO3Code = "FRA", ContactClusterCodes = new System.Collections.Generic.List<string>() };

                Contacts saved = TelleRen.Helpers.ContactsHelper.CreateUpdate(contact, uow);

                // For a legal person the VAT code goes into FirstName.
                Assert.Equal("FR40303265045", saved.FirstName);
                // The saved contact points at the very Countries object created in this unit of
                // work.
                Assert.Same(france, saved.CountryId);
            }
        }

        [Fact]
        public void Cashmatic_LogsInWhenRenewFailsAndSendsTheTokenWithThePayment()
        {
            using (var server = new LocalHttp((method, path, body) =>
            {
                // RenewToken answers code 1, so the client falls back to Login, and Login's TOKEN1
                // then goes with the payment.
                if (path == "/api/user/RenewToken") return LocalHttp.Reply("{\"code\":\"1\",\"message\":\"expired\"}");
                if (path == "/api/user/Login") return LocalHttp.Reply("{\"code\":\"0\",\"data\":{\"token\":\"TOKEN1\"}}");
                return LocalHttp.Reply("{\"code\":\"0\",\"data\":{}}");
            }))
            {
                var client = new CashmaticClient("till", "pwd", server.Url);
                client.RenewOrLogin();
                var answer = client.StartPayment(12.5m);

                Assert.Equal("0", answer.code);
                // Renew, login and payment make three requests, and the third carries the token as
                // its Authorization.
                Assert.Equal(3, server.Requests.Count);
                Assert.StartsWith("POST /api/transaction/StartPayment", server.Requests[2]);
                Assert.Equal("TOKEN1", server.Authorizations[2]);
            }
            Assert.Throws<CashmaticException>(() => new CashmaticClient("", "", "http://127.0.0.1:1").RenewOrLogin());
        }

        [Fact]
        public void AcceptCancel_AnAcceptClickWhileAnOperationIsPendingLeavesItsFlagSet()
        {
            using (var control = new TelleRen.UserControls.AcceptCancelUserControl())
            {
                bool accepted = false;
                control.OnAcceptClicked += (s, e) => accepted = true;
                // Set before the click so the control sees a pending operation, and reset in
                // finally because Defaults is shared.
                Defaults.OperationPending = true;
                try
                {
                    // The button is a private field, so it is fetched by name and clicked
                    // directly.
                    Enterprise.Tests.BackOffice.MessageAnswerer.Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonAccept").PerformClick();
                    // While an operation is pending the click raises no accept event and leaves
                    // the flag set.
                    Assert.False(accepted);
                    Assert.True(Defaults.OperationPending);
                }
                finally
                {
                    Defaults.OperationPending = false;
                }
            }
        }

        [Fact]
        public void AcceptCancel_ACancelClickWhileAnOperationIsPendingLeavesItsFlagSet()
        {
            using (var control = new TelleRen.UserControls.AcceptCancelUserControl())
            {
                bool cancelled = false;
                control.OnCancelClicked += (s, e) => cancelled = true;
                Defaults.OperationPending = true;
                try
                {
                    // The same guard holds for cancel: no event is raised and the flag stays set.
                    Enterprise.Tests.BackOffice.MessageAnswerer.Field<DevExpress.XtraEditors.SimpleButton>(control, "buttonCancel").PerformClick();
                    Assert.False(cancelled);
                    Assert.True(Defaults.OperationPending);
                }
                finally
                {
                    Defaults.OperationPending = false;
                }
            }
        }
    }
}
