/*
 * Exercises TelleRen jobs that read their settings from SQL Server while no server answers, so
 * each read falls back to its default. Barcode decoding, the two mail senders and the health
 * insurance export all run against the unreachable connection string, with an OperatorAnswers
 * scope open around the calls whose settings reads fail. The mail tests swap SMTP delivery for a
 * pickup folder and read back the single message file written there. The health insurance test
 * works on an in-memory XPO store. Tests in one xUnit collection don't run in parallel with each
 * other, which keeps their writes to the static Defaults from overlapping.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using TelleRen;
using Xunit;

namespace Enterprise.Tests.TelleRenTests
{
    /// <summary>
    /// Jobs that read their settings from the store database first: with no SQL Server each read shows
    /// the warning dialog (the operator closes it) and the setting's default applies.
    /// </summary>
    [Collection("TelleRen")]
    public class TelleRenSettingsJobsTests
    {
        // Nothing listens on port 1 of this machine: each connection is refused at once.
        private const string NoServer = "Data Source=127.0.0.1,1;Initial Catalog=IPOS;User ID=sa;Password=x;Connect Timeout=2";

        [Fact]
        public void DecodeBarcode_ReadsABoardingPassAndSendsAReceiptBarcodeToSql()
        {
            // Boarding pass fixture. The assertions expect the name ROSSI/MARIO, the route FCO to
            // LIN, and flight 0610 without its leading zero. The three-digit 045 is read as a day
            // of the year: 31 days of January plus 14 gives the 14th of February of the current
            // year.
            const string pass = "M1ROSSI/MARIO         EABC123 FCOLINAZ 0610 045Y012A0001 100";
            using (var op = new OperatorAnswers())
            {
                // The second argument, 7, is expected to end up in Defaults.StoreId. The last two
                // arguments are both the unreachable connection string, so every setting read on
                // the way falls back to its default.
                var result = BarcodeOperations.DecodeBarcode(pass, 7, 2, null, NoServer, NoServer);

                Assert.Equal("OK", result.ResultCode);
                var flight = Assert.IsType<global::TelleRen.FlightInfo.FlightInfo>(result.ResultObject);
                Assert.Equal("ROSSI/MARIO", flight.PassengerName);
                Assert.Equal("FCO", flight.FromCity);
                Assert.Equal("LIN", flight.ToCity);
                Assert.Equal("610", flight.FlightNumber);
                Assert.Equal(new DateTime(DateTime.Today.Year, 2, 14), flight.FlightDate);
                Assert.Equal(7, Defaults.StoreId);
                // At least one warning dialog must have been recorded while the settings were
                // read.
                Assert.NotEmpty(op.Messages);

                // The receipt prefix (default 41) and 18 characters: the receipt is looked up on SQL Server.
                Assert.ThrowsAny<SqlException>(() => BarcodeOperations.DecodeBarcode("410007020000012345", 7, 2, null, NoServer, NoServer));
            }
            // Runs after the OperatorAnswers scope has closed. A one-character input is expected
            // to come back with the length error code rather than throw.
            Assert.Equal("BARCODE_LEN_INV", BarcodeOperations.DecodeBarcode("4", 7, 2, null, NoServer, NoServer).ResultCode);
        }

        /// <summary>
        /// Email whose SmtpClient writes each message as a file into the given folder instead of
        /// contacting a server. The delivery settings are set after the base constructor has run,
        /// so they replace whatever it configured.
        /// </summary>
        private class PickupEmail : Email
        {
            public PickupEmail(string to, string subject, string body, string folder) : base(to, subject, body, null, 5000)
            {
                Smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.SpecifiedPickupDirectory;
                Smtp.PickupDirectoryLocation = folder;
            }
        }

        [Fact]
        public void Email_SendsFromTheSmtpUserWhenNoSenderIsSet()
        {
            // Points the settings reads at the unreachable server, so the sender falls back to its
            // default.
            Defaults.ConnectionString = NoServer;
            // A fresh folder for each run, so the later Single() sees only this test's message.
            // Single throws if no file or several files were written.
            string folder = Path.Combine(Path.GetTempPath(), "TelleRenMail" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                using (new OperatorAnswers())
                    new PickupEmail("cliente@example.com", "Ricevuta", "<b>Grazie</b>", folder).SendMail();

                string eml = File.ReadAllText(Directory.GetFiles(folder).Single());
                Assert.Contains("To: cliente@example.com", eml);
                Assert.Contains("Subject: Ricevuta", eml);
                // The From header must be the SMTP user with its display name, since no sender was
                // set.
                Assert.Contains("\"IPOS Reports\" <smtp.user@mail.example>", eml);
                // The body passed in is HTML and must be sent with an HTML content type.
                Assert.Contains("text/html", eml);
            }
            finally
            {
                // Deletes the folder and its contents even when an assertion has failed.
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// The same pickup-folder redirection as PickupEmail, applied to the verification mail.
        /// </summary>
        private class PickupVerification : EmailVerificationService
        {
            public PickupVerification(string to, string folder) : base(to)
            {
                Smtp.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.SpecifiedPickupDirectory;
                Smtp.PickupDirectoryLocation = folder;
            }
        }

        [Fact]
        public void EmailVerification_SendsFromTheSmtpUserWhenNoSenderIsSet()
        {
            Defaults.ConnectionString = NoServer;
            string folder = Path.Combine(Path.GetTempPath(), "TelleRenMail" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // The verification mail is sent inside the OperatorAnswers scope because its
                // settings reads fail.
                using (new OperatorAnswers())
                    new PickupVerification("cliente@example.com", folder).SendVerificationEmail("A1", "C1");

                string eml = File.ReadAllText(Directory.GetFiles(folder).Single());
                Assert.Contains("To: cliente@example.com", eml);
                Assert.Contains("\"IPOS Reports\" <smtp.user@mail.example>", eml);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void HealthInsurance_ReadsItsEndpointsAndRefusesAnExportWithIncompleteOwnerData()
        {
            Defaults.ConnectionString = NoServer;
            // Each run names a new in-memory XPO catalog with a fresh GUID, so data from another
            // test is never visible.
            using (var uow = new DevExpress.Xpo.UnitOfWork(DevExpress.Xpo.XpoDefault.GetDataLayer("XpoProvider=InMemoryDataStore;data source=localhost;initial catalog=TelleRenHI" + Guid.NewGuid().ToString("N"), DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists)))
            using (var op = new OperatorAnswers())
            {
                // The company and the settings below live in the unit of work and are committed
                // only before the second export.
                var company = new global::RenviRen.Companies(uow) { FiscalCode = "RSSMRA80A01H501U", VatCode = "01234567890" };
                var unsent = new System.Collections.Generic.List<global::TelleRen.DataSources.HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow>();

                var healthInsurance = new global::TelleRen.HealthInsurance.HealthInsurance(uow);

                // No setting in the database: the endpoints are the test defaults the code names.
                Assert.Equal("https://invioSS730pTest.sanita.finanze.it/InvioTelematicoSS730pMtomWeb/InvioTelematicoSS730pMtomPort", healthInsurance.testAsyncEndpoint);
                Assert.Equal("https://invioSS730p.sanita.finanze.it/DocumentoSpesa730pWeb/DocumentoSpesa730pPort", healthInsurance.prodSyncEndpoint);

                // With no HealthInsuranceSettings for the company, the export is refused before
                // the file name is used. Assert.Throws matches the exact Exception type, not a
                // subclass.
                Assert.StartsWith("Impostazioni tessera sanitaria mancanti!", Assert.Throws<Exception>(() => healthInsurance.ExportToXML("unused.xml", unsent, company)).Message);

                // A structure (ST) owner needs region, ASL and SSA codes.
                new global::RenviRen.HealthInsuranceSettings(uow) { CompanyId = company, OwnerType = "ST", RegionCode = "120", ASLCode = "201" };
                // Commits the company and its settings so the export finds them.
                uow.CommitChanges();
                // The settings now exist but lack the SSA code a structure owner needs, so the
                // export is refused with the credentials message.
                Assert.Equal("Health Insurance Card data not correct. Insert credentials or use manual ICCard input.", Assert.Throws<Exception>(() => healthInsurance.ExportToXML("unused.xml", unsent, company)).Message);
            }
        }
    }
}
