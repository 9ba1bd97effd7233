/*
 * Tests order-related TelleRen helpers against in-memory XPO stores, a local TDS listener, and a
 * SQL Server address that nothing answers. Where a helper goes on to query SQL Server, the test
 * expects a SqlException and checks what happened before it, such as cleared discounts, a filled
 * cart or a matched signing type. The report tests build reports from stored layout data or from
 * answered queries, then check the output text or the parameters sent.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using global::RenviRen;
using PromoEngine;
using TelleRen;
using Xunit;

namespace Enterprise.Tests.TelleRenTests
{
    [Collection("TelleRen")]
    public class TelleRenOrderJobsTests
    {
        /// <summary>
        /// Loopback port 1 with Connect Timeout=2, so each connection attempt is bounded to two
        /// seconds.
        /// </summary>
        private const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=IPOS;User ID=sa;Password=x;Connect Timeout=2";

        private static UnitOfWork NewStore()
        {
            // Each call gets a new catalog name and so its own in-memory store.
            return new UnitOfWork(XpoDefault.GetDataLayer("XpoProvider=InMemoryDataStore;data source=localhost;initial catalog=TelleRenOrders" + Guid.NewGuid().ToString("N"), AutoCreateOption.SchemaAlreadyExists));
        }

        [Fact]
        public void PromotionsHelper_ClearsTheOldDiscountsAndHandsTheOrderRowsToTheEngine()
        {
            using (var uow = NewStore())
            {
                var contact = new Contacts(uow);
                var order = new Orders(uow) { CreateContactId = contact, IsVoucherCumulative = true };
                var style = new Styles(uow);
                // Row 1 is open to promotions, while row 2 has its original price changed by hand.
                var promoted = new OrderDetails(uow) { OrderId = order, StyleId = style, OrderedQuantity = 2, GrossUnitValueVatIncluded = 50, VatRate = 0.22m, DiscountValue = 0, OrderDetailRowNumber = 1, ApplyPromoEngine = true };
                var repriced = new OrderDetails(uow) { OrderId = order, StyleId = style, OrderedQuantity = 1, GrossUnitValueVatIncluded = 30, VatRate = 0.22m, DiscountValue = 0, OrderDetailRowNumber = 2, ApplyPromoEngine = true, IsOriginalPriceChanged = true };
                var cause = new DiscountCauses(uow);
                // A PR discount of 5 is written on the row before the engine runs, so the clearing
                // below can be seen.
                PromotionsHelper.AddDiscount(uow, promoted, 5, cause, PromotionsHelper.DiscountTypes.PR, 9);
                Assert.Equal(5m, promoted.DiscountValue);

                // Both connection strings point at NoServer.
                var engine = new Engine(NoServer, NoServer, 1);
                // The engine reads the products of the cart from SQL Server.
                Assert.ThrowsAny<SqlException>(() => PromotionsHelper.ApplyPromotionByEngine(engine, order, uow, cause, PromotionsHelper.DiscountTypes.PR));

                // The old discount is removed before the engine fails, leaving the net row value
                // at 2 × 50 = 100.
                Assert.Equal(0m, promoted.DiscountValue);
                Assert.Equal(100m, promoted.NetRowValueVatIncluded);
                // The engine's private cart field shows what it was handed before its SQL call.
                var cart = (ShoppingCart)typeof(Engine).GetField("cart", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(engine);
                Assert.Equal(contact.ContactId, cart.ContactId);
                Assert.Equal(2, cart.Items.Count);
                var first = cart.Items.Single(i => i.RowNumber == 1);
                Assert.True(first.CanApplyPromotions);
                Assert.Equal(2m, first.Quantity);
                Assert.Equal(50m, first.OriginalUnitValueVatIncluded);
                Assert.Equal(style.StyleId, first.StyleId);
                // A row whose original price was changed still reaches the engine, but it is
                // marked as not eligible for promotions.
                Assert.False(cart.Items.Single(i => i.RowNumber == 2).CanApplyPromotions);
            }
        }

        [Fact]
        public void PromotionsHelper_HandsAnOrderWithoutContactToTheEngine()
        {
            using (var uow = NewStore())
            {
                var order = new Orders(uow) { IsVoucherCumulative = true };
                new OrderDetails(uow) { OrderId = order, StyleId = new Styles(uow), OrderedQuantity = 1, GrossUnitValueVatIncluded = 30, VatRate = 0.22m, OrderDetailRowNumber = 1, ApplyPromoEngine = true };
                // An order with no contact still reaches the engine's SQL call instead of failing
                // earlier.
                Assert.ThrowsAny<SqlException>(() => PromotionsHelper.ApplyPromotionByEngine(new Engine(NoServer, NoServer, 1), order, uow, new DiscountCauses(uow), PromotionsHelper.DiscountTypes.PR));
            }
        }

        [Fact]
        public void ReportsHelper_MergesTheSignedAgreementIntoItsLayoutAndExportsAPdf()
        {
            // LoadDataReport takes only the attachment id, so the store it reads from is set
            // through Defaults.ConnectionString.
            Defaults.ConnectionString = "XpoProvider=InMemoryDataStore;data source=localhost;initial catalog=TelleRenReports" + Guid.NewGuid().ToString("N");
            Guid attachmentId;
            using (var uow = new UnitOfWork(XpoDefault.GetDataLayer(Defaults.ConnectionString, AutoCreateOption.DatabaseAndSchema)))
            {
                // An RTF layout with two MERGEFIELDs whose names match properties of the data
                // source.
                var layout = new Layouts(uow)
                {
                    Type = "SNS",
                    Layout = System.Text.Encoding.ASCII.GetBytes(@"{\rtf1\ansi Consenso di {\field{\*\fldinst MERGEFIELD OwnerName}{\fldrslt OwnerName}} per {\field{\*\fldinst MERGEFIELD CompanyName}{\fldrslt CompanyName}}\par}")
                };
                var data = new global::TelleRen.Reports.SensitiveDataAgreementReport.SensitiveDataDataSource { OwnerName = "Mario Rossi", CompanyName = "Ottica Srl" };
                // The report is expected to be picked by the "SNS" type and filled from
                // BinaryData, the serialized data source.
                var attachment = new Attachments(uow)
                {
                    LayoutType = "SNS",
                    LayoutId = layout,
                    BinaryData = XmlManager<global::TelleRen.Reports.SensitiveDataAgreementReport.SensitiveDataDataSource>.Serialize(data)
                };
                uow.CommitChanges();
                attachmentId = attachment.AttachmentId;
            }

            var report = global::TelleRen.Reports.ReportsHelper.LoadDataReport(attachmentId);
            // ASCII decoding is enough to find the PDF header and the merged sentence in the
            // output.
            string pdf = System.Text.Encoding.ASCII.GetString(report.ExportToPdf().ToArray());

            Assert.IsType<global::TelleRen.Reports.SensitiveDataAgreementReport>(report);
            Assert.StartsWith("%PDF", pdf);
            // Both merge fields are replaced by the values from the serialized data source.
            Assert.Contains("Consenso di Mario Rossi per Ottica Srl", pdf);
        }

        [Fact]
        public void DDTLabelReport_PrintsTheAuthorizationCodeWhenTheClientGroupIsNotSet()
        {
            using (var tds = new global::Enterprise.Tests.ElectronicInvoice.LocalTds())
            {
                // The header procedure answers one row with an authorization code and the store
                // query answers store 7; anything else gets null.
                tds.Answer = call => call.Name == "DDTPrintHeader" ? new global::Enterprise.Tests.ElectronicInvoice.TdsRows { Columns = new[] { "ID", "AuthorizationCode", "Packages" }, Rows = new[] { new object[] { 1, "AUT-42", 1 } } }
                    : call.Name.Contains("FROM [Stores]") ? new global::Enterprise.Tests.ElectronicInvoice.TdsRows { Columns = new[] { "StoreId", "Code" }, Rows = new[] { new object[] { 7, "007" } } }
                    : (object)null;
                Defaults.StoreId = 7;
                // Both connection strings are pointed at the listener.
                Defaults.ConnectionString = Defaults.RemoteConnectionString = tds.ConnectionString;

                var report = new global::TelleRen.Reports.DDTLabelReport(Guid.NewGuid());

                // The header row has no client group column, and the code is still shown in both
                // the label and the barcode.
                Assert.Equal("AUT-42", report.FindControl("lblAuthorizationCode", true).Text);
                Assert.Equal("AUT-42", report.FindControl("barcodeAuthCode", true).Text);
            }
        }

        [Fact]
        public void ReportsHelper_CertifiesTheInvoiceOfAStoreWithoutInvoiceNotes()
        {
            using (var tds = new global::Enterprise.Tests.ElectronicInvoice.LocalTds())
            using (new OperatorAnswers())
            {
                // Only the store query, recognised by its DECLARE @StoreCode text, gets a row. Its
                // two invoice notes are null and TransactionSign is -1.
                tds.Answer = call => call.Name.Contains("DECLARE @StoreCode") ? new global::Enterprise.Tests.ElectronicInvoice.TdsRows
                {
                    Columns = new[] { "StoreCode", "StoreName", "TransactionSign", "InvoiceNumberFormat", "ReceiptInvoiceNotes1", "ReceiptInvoiceNotes2" },
                    Rows = new[] { new object[] { "007", "Ottica", -1, "{3:000}-{0:000000}", null, null } }
                } : null;
                Defaults.ConnectionString = tds.ConnectionString;

                // The stand-in gives no report header, so no report comes back, but the receipt reaches its certification.
                global::TelleRen.Reports.ReportsHelper.CreateInvoiceReport(Guid.NewGuid(), Guid.NewGuid());

                // The store row's sign is passed unchanged to the certify procedure.
                Assert.Equal(-1, tds.CallsOf("PosInvoicesCertify_1_10_20").Single().Parameters["@TransactionSign"]);
            }
        }

        [Fact]
        public void ContactsValidationProvider_ChecksTheVatNumberDigitAndTheItalianFiscalCodeLength()
        {
            using (var uow = NewStore())
            using (var provider = new ContactsValidationProvider { UnitOfWork = uow })
            {
                // Eleven digits with a correct check digit pass, while a wrong check digit, a
                // letter or ten digits fail. A single dash is accepted.
                Assert.True(provider.ValidateItalianVatNumber("01234567897"));
                Assert.False(provider.ValidateItalianVatNumber("01234567890"));
                Assert.False(provider.ValidateItalianVatNumber("0123456789A"));
                Assert.False(provider.ValidateItalianVatNumber("0123456789"));
                Assert.True(provider.ValidateItalianVatNumber("-"));

                // The country lookup's EditValue is the Countries object, whose CodeISO2 the
                // provider reads.
                var italy = new Countries(uow) { CodeISO2 = "IT" };
                provider.Country = new DevExpress.XtraEditors.LookUpEdit { EditValue = italy };
                // Eleven characters for an individual person in Italy, where 16 are required.
                provider.FiscalCode = new DevExpress.XtraEditors.TextEdit { Text = "RSSMRA80A01" };
                provider.PersonType = ContactsValidationProvider.PersonTypes.IndividualPerson;
                var e = new System.ComponentModel.CancelEventArgs();

                // The failure both cancels the event and sets the editor's ErrorText.
                Assert.False(provider.ValidateFiscalCode(e));
                Assert.True(e.Cancel);
                Assert.Equal("Fiscal Code should be 16 characters.", provider.FiscalCode.ErrorText);

                // A foreign contact's fiscal code is not checked.
                provider.FiscalCode.ErrorText = null;
                // Changing the code on the same object is enough, because the lookup holds that
                // object. Null event args are accepted on this path.
                italy.CodeISO2 = "FR";
                Assert.True(provider.ValidateFiscalCode(null));
            }
        }

        [Fact]
        public void SignTransaction_ReadsTheTextToSignFromSqlForKnownTypesOnly()
        {
            // An unknown type is refused with a plain Exception before any SQL is reached.
            using (var con = new SqlConnection(NoServer))
            {
                Assert.Equal("Unknown transaction type", Assert.Throws<Exception>(() =>
                    global::TelleRen.Signing.SignTransactionClass.SignTransaction(1, 1, Guid.NewGuid(), null, "INVOICE", con, null)).Message);
                // The type is matched in any case: a store day close reads its content string from SQL Server.
                Assert.ThrowsAny<SqlException>(() => global::TelleRen.Signing.SignTransactionClass.SignTransaction(1, 1, Guid.NewGuid(), new byte[] { 1 }, "sdc", con, null));
            }
            // Signing receipts also starts by reaching SQL Server, so NoServer makes it throw.
            Assert.ThrowsAny<SqlException>(() => ReceiptsSigner.SignReceipts(1, 1, NoServer));
        }
    }
}
