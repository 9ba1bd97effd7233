/*
 * Drives the electronic-invoice export end to end against in-memory data sets and two loopback
 * listeners, and checks both the documents it writes and the database calls it makes. Each test
 * builds a SpesometroDataSet through the Add helpers and wraps it in ElectronicInvoiceData. It
 * then runs an export to disk, mail or PEC, and reads back the XML and the recorded
 * stored-procedure calls. The constructor points the application at a fresh LocalTds and wires its
 * answers to a per-test counter and settings dictionary, so progressive numbers start at 00001 in
 * every test. StampedInvoices turns the recorded export-time updates into the set of invoice ids
 * marked as exported, and the last two tests drive the export screen itself through its private
 * fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using ElectronicInvoice;
using ElectronicInvoice.DataSources;
using Xunit;

namespace Enterprise.Tests.ElectronicInvoice
{
    /// <summary>
    /// Tests in this collection run one at a time because each constructor overwrites the static
    /// EIApp.ConnectionString; tests running in parallel would send their calls to each other's
    /// listener.
    /// </summary>
    [CollectionDefinition("ElectronicInvoice", DisableParallelization = true)]
    public class ElectronicInvoiceCollection { }

    /// <summary>
    /// ElectronicInvoice through its own classes, on a SpesometroDataSet filled here as the stored procedures fill it; the
    /// database calls go to a TDS listener on 127.0.0.1, the mails to an SMTP listener on 127.0.0.1.
    /// </summary>
    [Collection("ElectronicInvoice")]
    public class ElectronicInvoiceTests : IDisposable
    {
        /// <summary>
        /// Namespace of the FatturaPA root element only: the asserts look up every child without a
        /// namespace, so the export must write them unqualified.
        /// </summary>
        static readonly XNamespace Fpa = "http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2";
        /// <summary>
        /// UBL basic-components namespace, used to find codes, dates and amounts in the PDP
        /// invoices and credit notes.
        /// </summary>
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        /// <summary>
        /// Fixed ids let the asserts name rows; in the Italian set, Invoice1, Invoice2 and
        /// CreditNote all belong to Customer.
        /// </summary>
        static readonly Guid Customer = new Guid("11111111-0000-0000-0000-000000000001");
        static readonly Guid Invoice1 = new Guid("22222222-0000-0000-0000-000000000001");
        static readonly Guid Invoice2 = new Guid("22222222-0000-0000-0000-000000000002");
        static readonly Guid CreditNote = new Guid("22222222-0000-0000-0000-000000000003");

        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own listener and an empty
        /// call log.
        /// </summary>
        readonly LocalTds tds = new LocalTds();
        /// <summary>
        /// A unique temp folder per test, so the file-count asserts see only this test's output.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ei-tests-" + Guid.NewGuid().ToString("N"));
        readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        /// <summary>
        /// Backs GetNextEIProgressiveAndIncrement: each call pre-increments, so a test's first file
        /// is numbered 00001 and its second 00002.
        /// </summary>
        int progressive;

        public ElectronicInvoiceTests()
        {
            Directory.CreateDirectory(dir);
            EIApp.ConnectionString = tds.ConnectionString;
            // Scalar answers: the progressive padded to five digits, 1 for the store-id query, and
            // null for every other call.
            tds.Answer = call =>
                call.Name == "GetNextEIProgressiveAndIncrement" ? (object)(++progressive).ToString("00000")
                : call.Name.StartsWith("SELECT R.StoreId") ? (object)1 : null;
            // A call whose @ParameterAttribute is non-null and names a key in settings gets that
            // value back; any other call gets null.
            tds.OutputValue = (call, name) =>
            {
                string value;
                return call.Parameters.TryGetValue("@ParameterAttribute", out object attribute) && attribute != null
                    && settings.TryGetValue((string)attribute, out value) ? value : null;
            };
        }

        public void Dispose()
        {
            tds.Dispose();
            // If a handle is still open, Delete throws IOException; the folder is then left behind
            // and the test does not fail.
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        static SpesometroDataSet ItalianDataSet(SpesometroDataSet ds = null)
        {
            ds = ds ?? new SpesometroDataSet();
            var seller = ds.SpesometroRecordCedentePrestatoreDTE.NewSpesometroRecordCedentePrestatoreDTERow();
            seller.IdPaeseTransmittente = "IT"; seller.IdCodiceTransmittente = "01234567890";
            seller.IdPaese = "IT"; seller.IdCodice = "01234567890"; seller.Denominazione = "Ottica Centrale Srl";
            seller.IndirizzoSede = "Via Roma"; seller.NumeroCivicoSede = "1"; seller.CAPSede = "20100"; seller.ComuneSede = "Milano";
            seller.ProvinciaSede = "MI"; seller.NazioneSede = "IT"; seller.EmailSede = "negozio@localhost";
            ds.SpesometroRecordCedentePrestatoreDTE.AddSpesometroRecordCedentePrestatoreDTERow(seller);

            var customer = ds.SpesometroCessionarioDTE.NewSpesometroCessionarioDTERow();
            customer.ContactId = Customer; customer.InvoiceId = Invoice1; customer.CodiceDestinatario = "ABC1234";
            customer.IsLegalPerson = true; customer.IdPaese = "IT"; customer.IdCodice = "09876543210"; customer.Denominazione = "Cliente Spa";
            customer.IndirizzoSede = "Via Po"; customer.NumeroCivicoSede = "2"; customer.CAPSede = "10100"; customer.ComuneSede = "Torino";
            customer.ProvinciaSede = "TO"; customer.NazioneSede = "IT";
            ds.SpesometroCessionarioDTE.AddSpesometroCessionarioDTERow(customer);

            // Invoice1 carries both a 10.00 discount and a -0.01 rounding loss; the first test
            // expects each as its own SC entry, with the rounding written without its sign.
            AddInvoice(ds, Customer, Invoice1, "TD01", "2026-12-01", "1/A", 122.99m, 10.00m, -0.01m);
            AddInvoice(ds, Customer, Invoice2, "TD01", "2026-12-05", "2/A", 61.00m, null, null);
            AddInvoice(ds, Customer, CreditNote, "TD04", "2026-12-10", "NC1", 12.20m, null, null);
            AddLine(ds, Customer, Invoice1, 1, "Montatura", 1.00m, 100.00m, 22.00m, null);
            // A zero-rate line with nature N2.1, matched by the second VAT summary, so Natura must
            // appear on both the line and the summary.
            AddLine(ds, Customer, Invoice1, 2, "Visita optometrica", 1.00m, 10.00m, 0.00m, "N2.1");
            AddLine(ds, Customer, Invoice2, 1, "Lenti a contatto", 2.00m, 25.00m, 22.00m, null);
            AddLine(ds, Customer, CreditNote, 1, "Reso lenti", 1.00m, 10.00m, 22.00m, null);
            AddVat(ds, Customer, Invoice1, 22.00m, null, 100.00m, 22.00m);
            AddVat(ds, Customer, Invoice1, 0.00m, "N2.1", 10.00m, 0.00m);
            AddVat(ds, Customer, Invoice2, 22.00m, null, 50.00m, 11.00m);
            AddVat(ds, Customer, CreditNote, 22.00m, null, 10.00m, 2.20m);
            AddPayment(ds, Customer, Invoice1, "MP05", 122.99m, "IT60X0542811101000000123456");
            AddPayment(ds, Customer, Invoice2, "MP23", 61.00m, null);
            AddPayment(ds, Customer, CreditNote, "MP01", 12.20m, null);

            var original = ds.SpesometroFatturaInizialeDTE.NewSpesometroFatturaInizialeDTERow();
            // Link rows are keyed by the current document, here the credit note, and hold the
            // number and date of the invoice it corrects; these come back as DatiFattureCollegate.
            original.CurrentContactId = Customer; original.CurrentInvoiceId = CreditNote; original.Numero = "1/A"; original.Data = "2026-12-01";
            ds.SpesometroFatturaInizialeDTE.AddSpesometroFatturaInizialeDTERow(original);
            var ddt = ds.SpesometroDDT.NewSpesometroDDTRow();
            ddt.ContactId = Customer; ddt.InvoiceId = Invoice1; ddt.NumeroDDT = "DDT7"; ddt.DataDDT = new DateTime(2026, 11, 30); ddt.RiferimentoNumeroLinea = 1;
            ds.SpesometroDDT.AddSpesometroDDTRow(ddt);
            return ds;
        }

        /// <summary>
        /// Discount and rounding are written only when given; otherwise the column is left unset on
        /// the new row.
        /// </summary>
        static void AddInvoice(SpesometroDataSet ds, Guid contact, Guid invoice, string type, string date, string number, decimal total, decimal? discount, decimal? rounding)
        {
            var row = ds.SpesometroBodyFatturaDTE.NewSpesometroBodyFatturaDTERow();
            row.ContactId = contact; row.InvoiceId = invoice; row.TipoDocumento = type; row.Data = date; row.Numero = number;
            row.Divisa = "EUR"; row.ImportoTotaleDocumento = total;
            if (discount.HasValue) row.ScontoImporto = discount.Value;
            if (rounding.HasValue) row.RoundingLoss = rounding.Value;
            ds.SpesometroBodyFatturaDTE.AddSpesometroBodyFatturaDTERow(row);
        }

        static void AddLine(SpesometroDataSet ds, Guid contact, Guid invoice, int number, string text, decimal quantity, decimal price, decimal vat, string natura)
        {
            var row = ds.SpesometroBeniServiziDTE.NewSpesometroBeniServiziDTERow();
            row.ContactId = contact; row.InvoiceId = invoice; row.NumeroLinea = number; row.Descrizione = text; row.Quantita = quantity;
            // PrezzoTotale is computed here. For example, 2.00 × 25.00 gives 50.00 for Invoice2's
            // line, matching its 50.00 taxable summary.
            row.PrezzoUnitario = price; row.PrezzoTotale = quantity * price; row.Aliquota = vat;
            if (natura != null) row.Natura = natura;
            ds.SpesometroBeniServiziDTE.AddSpesometroBeniServiziDTERow(row);
        }

        static void AddVat(SpesometroDataSet ds, Guid contact, Guid invoice, decimal vat, string natura, decimal taxable, decimal tax)
        {
            var row = ds.SpesometroDatiIVADTE.NewSpesometroDatiIVADTERow();
            row.ContactId = contact; row.InvoiceId = invoice; row.Aliquota = vat; row.ImponibileImporto = taxable; row.Imposta = tax;
            // Any nature here comes with a legal reference, which the summary order assert expects
            // as the last element.
            if (natura != null) { row.Natura = natura; row.RiferimentoNormativo = "Art. 10 DPR 633/72"; }
            ds.SpesometroDatiIVADTE.AddSpesometroDatiIVADTERow(row);
        }

        static void AddPayment(SpesometroDataSet ds, Guid contact, Guid invoice, string method, decimal amount, string iban)
        {
            var row = ds.SpesometroDatiPagamentoDTE.NewSpesometroDatiPagamentoDTERow();
            row.ContactId = contact; row.InvoiceId = invoice; row.ModalitaPagamento = method; row.ImportoPagamento = amount;
            if (iban != null) row.IBAN = iban;
            ds.SpesometroDatiPagamentoDTE.AddSpesometroDatiPagamentoDTERow(row);
        }

        /// <summary>
        /// The export methods read all their input from the public spesometroDataSet field set
        /// here.
        /// </summary>
        ElectronicInvoiceData Data(SpesometroDataSet ds)
        {
            ElectronicInvoiceData data = new ElectronicInvoiceData();
            data.spesometroDataSet = ds;
            return data;
        }

        HashSet<Guid> StampedInvoices()
        {
            // The set of invoice ids passed to UpdateInvoicesEIExportTime calls; if one invoice is
            // stamped twice, it counts once.
            return new HashSet<Guid>(tds.CallsOf("UpdateInvoicesEIExportTime").Select(c => (Guid)c.Parameters["@InvoiceId"]));
        }

        [Fact]
        public void FatturaPA_file_of_a_customer_holds_its_invoices_and_credit_note_and_stamps_them_all()
        {
            Data(ItalianDataSet()).ExportAllDataToDisc(dir);

            // One sender record per export run, however many documents the file holds.
            Assert.Single(tds.CallsOf("CreateEICompanySender"));
            string file = Assert.Single(Directory.GetFiles(dir));
            // The name is the transmitter's country and code plus the progressive, which is 00001
            // for the first draw of this test.
            Assert.Equal("IT01234567890_00001.xml", Path.GetFileName(file));
            XElement root = XDocument.Load(file).Root;
            Assert.Equal(Fpa + "FatturaElettronica", root.Name);
            Assert.Equal("FPR12", (string)root.Attribute("versione"));

            XElement header = root.Element("FatturaElettronicaHeader");
            // Order, not just presence, is asserted for the header and for the transmission block.
            Assert.Equal(new[] { "DatiTrasmissione", "CedentePrestatore", "CessionarioCommittente" }, header.Elements().Select(e => e.Name.LocalName));
            XElement transmission = header.Element("DatiTrasmissione");
            Assert.Equal(new[] { "IdTrasmittente", "ProgressivoInvio", "FormatoTrasmissione", "CodiceDestinatario" }, transmission.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("00001", (string)transmission.Element("ProgressivoInvio"));
            // RF01 is not in the data set; the export supplies it.
            Assert.Equal("RF01", (string)header.Element("CedentePrestatore").Element("DatiAnagrafici").Element("RegimeFiscale"));
            Assert.Equal("negozio@localhost", (string)header.Element("CedentePrestatore").Element("Contatti").Element("Email"));
            XElement buyer = header.Element("CessionarioCommittente").Element("DatiAnagrafici");
            Assert.Equal("09876543210", (string)buyer.Element("IdFiscaleIVA").Element("IdCodice"));
            Assert.Equal("Cliente Spa", (string)buyer.Element("Anagrafica").Element("Denominazione"));

            List<XElement> bodies = root.Elements("FatturaElettronicaBody").ToList();
            // One body per document of the customer, in the order the rows were added.
            Assert.Equal(new[] { "TD01", "TD01", "TD04" }, bodies.Select(b => (string)b.Element("DatiGenerali").Element("DatiGeneraliDocumento").Element("TipoDocumento")));

            XElement first = bodies[0];
            XElement document = first.Element("DatiGenerali").Element("DatiGeneraliDocumento");
            Assert.Equal(new[] { "TipoDocumento", "Divisa", "Data", "Numero", "ScontoMaggiorazione", "ScontoMaggiorazione", "ImportoTotaleDocumento" },
                document.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("2026-12-01", (string)document.Element("Data"));
            // The discount comes first, then the rounding loss, both as type SC.
            Assert.Equal(new[] { "SC 10.00", "SC 0.01" }, document.Elements("ScontoMaggiorazione").Select(s => (string)s.Element("Tipo") + " " + (string)s.Element("Importo")));
            Assert.Equal("122.99", (string)document.Element("ImportoTotaleDocumento"));
            XElement ddt = first.Element("DatiGenerali").Element("DatiDDT");
            Assert.Equal(new[] { "DDT7", "2026-11-30", "1" }, ddt.Elements().Select(e => e.Value));
            List<XElement> lines = first.Element("DatiBeniServizi").Elements("DettaglioLinee").ToList();
            Assert.Equal(new[] { "NumeroLinea", "Descrizione", "Quantita", "PrezzoUnitario", "PrezzoTotale", "AliquotaIVA" }, lines[0].Elements().Select(e => e.Name.LocalName));
            Assert.Equal("N2.1", (string)lines[1].Element("Natura"));
            List<XElement> summary = first.Element("DatiBeniServizi").Elements("DatiRiepilogo").ToList();
            Assert.Equal(new[] { "22.00 100.00 22.00", "0.00 10.00 0.00" }, summary.Select(s => (string)s.Element("AliquotaIVA") + " " + (string)s.Element("ImponibileImporto") + " " + (string)s.Element("Imposta")));
            // For the N2.1 summary, Natura follows AliquotaIVA and RiferimentoNormativo comes
            // last.
            Assert.Equal(new[] { "AliquotaIVA", "Natura", "ImponibileImporto", "Imposta", "RiferimentoNormativo" }, summary[1].Elements().Select(e => e.Name.LocalName));
            XElement payment = first.Element("DatiPagamento");
            // TP02 is not in the data set either; the export writes it.
            Assert.Equal("TP02", (string)payment.Element("CondizioniPagamento"));
            Assert.Equal(new[] { "MP05", "122.99", "IT60X0542811101000000123456" }, payment.Element("DettaglioPagamento").Elements().Select(e => e.Value));
            Assert.Equal("MP23", (string)bodies[1].Element("DatiPagamento").Element("DettaglioPagamento").Element("ModalitaPagamento"));

            // The credit note is the third body; its link comes from the
            // SpesometroFatturaInizialeDTE row.
            XElement linked = bodies[2].Element("DatiGenerali").Element("DatiFattureCollegate");
            Assert.Equal(new[] { "1/A", "2026-12-01" }, linked.Elements().Select(e => e.Value));

            // The file holds all three documents of the customer, so all three get their export time.
            Assert.Equal(new HashSet<Guid> { Invoice1, Invoice2, CreditNote }, StampedInvoices());
        }

        [Fact]
        public void FatturaPA_for_a_public_administration_and_a_private_foreign_buyer()
        {
            SpesometroDataSet ds = ItalianDataSet();
            var customer = ds.SpesometroCessionarioDTE[0];
            // A six-character recipient code; with it, the test expects FPA12 in place of the
            // FPR12 seen with the seven-character code.
            customer.CodiceDestinatario = "UFABCD";
            // A private foreign buyer; the expected IdFiscaleIVA text FRFR1234 is the country FR
            // followed by the CodiceFiscale, not the IdCodice left from the company.
            customer.IsLegalPerson = false; customer.Nome = "Jean"; customer.Cognome = "Dupont"; customer.IdPaese = "FR"; customer.CodiceFiscale = "FR1234";
            // GenerateXmlFiles returns the file content in memory, so no folder is involved.
            ElectronicInvoiceFile file = Assert.Single(Data(ds).GenerateXmlFiles());

            XElement root = XDocument.Load(new MemoryStream(file.FileContent)).Root;
            Assert.Equal("FPA12", (string)root.Attribute("versione"));
            Assert.Equal("FPA12", (string)root.Element("FatturaElettronicaHeader").Element("DatiTrasmissione").Element("FormatoTrasmissione"));
            XElement buyer = root.Element("FatturaElettronicaHeader").Element("CessionarioCommittente").Element("DatiAnagrafici");
            // For this buyer, only IdFiscaleIVA and Anagrafica, with no CodiceFiscale element.
            Assert.Equal(new[] { "IdFiscaleIVA", "Anagrafica" }, buyer.Elements().Select(e => e.Name.LocalName));
            Assert.Equal("FRFR1234", buyer.Element("IdFiscaleIVA").Value);
            Assert.Equal(new[] { "Jean", "Dupont" }, buyer.Element("Anagrafica").Elements().Select(e => e.Value));
        }

        /// <summary>
        /// Three customers: a French company with an invoice and a credit note, an Italian company
        /// with one invoice, and a French private person with no document rows under its own
        /// contact.
        /// </summary>
        static SpesometroDataSet FrenchDataSet()
        {
            SpesometroDataSet ds = new SpesometroDataSet();
            // IsFrenchStore is not in the typed schema, so it is added as an extra column and set
            // by name.
            ds.SpesometroRecordCedentePrestatoreDTE.Columns.Add("IsFrenchStore", typeof(bool));
            var seller = ds.SpesometroRecordCedentePrestatoreDTE.NewSpesometroRecordCedentePrestatoreDTERow();
            seller.IdPaeseTransmittente = "FR"; seller.IdCodiceTransmittente = "12345678901";
            seller.IdPaese = "FR"; seller.IdCodice = "12345678901"; seller.CodiceFiscale = "123456789"; seller.Denominazione = "Optique Paris SARL";
            seller.IndirizzoSede = "Rue de Rivoli"; seller.NumeroCivicoSede = "10"; seller.CAPSede = "75001"; seller.ComuneSede = "Paris"; seller.NazioneSede = "FR";
            seller["IsFrenchStore"] = true;
            ds.SpesometroRecordCedentePrestatoreDTE.AddSpesometroRecordCedentePrestatoreDTERow(seller);
            AddCustomer(ds, new Guid("33333333-0000-0000-0000-000000000001"), Invoice1, true, "FR", "Client SA");
            AddCustomer(ds, new Guid("33333333-0000-0000-0000-000000000002"), Invoice2, true, "IT", "Cliente Spa");
            AddCustomer(ds, new Guid("33333333-0000-0000-0000-000000000003"), CreditNote, false, "FR", null);
            // Both documents of the French company use its contact id; Invoice2 goes under the
            // Italian company's contact.
            Guid french = ds.SpesometroCessionarioDTE[0].ContactId;
            AddInvoice(ds, french, Invoice1, "TD01", "2026-12-01", "F-1", 120.00m, null, null);
            AddInvoice(ds, french, CreditNote, "TD04", "2026-12-03", "AV-1", 24.00m, null, null);
            AddInvoice(ds, ds.SpesometroCessionarioDTE[1].ContactId, Invoice2, "TD01", "2026-12-02", "F-2", 60.00m, null, null);
            AddLine(ds, french, Invoice1, 1, "Monture", 1.00m, 100.00m, 20.00m, null);
            AddLine(ds, french, CreditNote, 1, "Retour verres", 1.00m, 20.00m, 20.00m, null);
            AddLine(ds, ds.SpesometroCessionarioDTE[1].ContactId, Invoice2, 1, "Lenti", 1.00m, 50.00m, 20.00m, null);
            AddVat(ds, french, Invoice1, 20.00m, null, 100.00m, 20.00m);
            AddVat(ds, french, CreditNote, 20.00m, null, 20.00m, 4.00m);
            var original = ds.SpesometroFatturaInizialeDTE.NewSpesometroFatturaInizialeDTERow();
            original.CurrentContactId = french; original.CurrentInvoiceId = CreditNote; original.Numero = "F-1"; original.Data = "2026-12-01";
            ds.SpesometroFatturaInizialeDTE.AddSpesometroFatturaInizialeDTERow(original);
            return ds;
        }

        static void AddCustomer(SpesometroDataSet ds, Guid contact, Guid invoice, bool legal, string country, string name)
        {
            var row = ds.SpesometroCessionarioDTE.NewSpesometroCessionarioDTERow();
            row.ContactId = contact; row.InvoiceId = invoice; row.CodiceDestinatario = "0000000"; row.IsLegalPerson = legal;
            row.IdPaese = country; row.NazioneSede = country; row.IdCodice = country + "98765432109";
            if (name != null) row.Denominazione = name; else { row.Nome = "Marie"; row.Cognome = "Martin"; }
            ds.SpesometroCessionarioDTE.AddSpesometroCessionarioDTERow(row);
        }

        [Fact]
        public void French_store_batch_writes_PDP_UBL_invoice_and_credit_note_only_for_French_companies()
        {
            // The first argument of the batch export is the Italian target, the second the French
            // one.
            string italian = Path.Combine(dir, "it"), french = Path.Combine(dir, "fr");
            Directory.CreateDirectory(italian); Directory.CreateDirectory(french);
            Data(FrenchDataSet()).ExportAllBatchDataToDisc(italian, french);

            // A French store writes nothing to the Italian folder.
            Assert.Empty(Directory.GetFiles(italian));
            string[] files = Directory.GetFiles(french).Select(Path.GetFileName).OrderBy(f => f).ToArray();
            // The names hold transmitter, progressive, document kind and number; each file draws
            // its own progressive, giving 00001 and 00002.
            Assert.Equal(new[] { "FR12345678901_00001_Invoice_F-1.xml", "FR12345678901_00002_CreditNote_AV-1.xml" }, files);

            XElement invoice = XDocument.Load(Path.Combine(french, files[0])).Root;
            Assert.Equal(XName.Get("Invoice", "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"), invoice.Name);
            Assert.Equal("380", (string)invoice.Element(Cbc + "InvoiceTypeCode"));
            Assert.Equal("2026-12-01", (string)invoice.Element(Cbc + "IssueDate"));
            Assert.Equal("120.00", invoice.Descendants(Cbc + "PayableAmount").Single().Value);
            // The first TaxAmount is 20% of 100.00, which is 20.00.
            Assert.Equal("20.00", invoice.Descendants(Cbc + "TaxAmount").First().Value);
            // Last, because the buyer's party follows the seller's, whose name would otherwise
            // match first.
            Assert.Equal("Client SA", invoice.Descendants(Cbc + "RegistrationName").Last().Value);

            XElement credit = XDocument.Load(Path.Combine(french, files[1])).Root;
            Assert.Equal(XName.Get("CreditNote", "urn:oasis:names:specification:ubl:schema:xsd:CreditNote-2"), credit.Name);
            Assert.Equal("381", (string)credit.Element(Cbc + "CreditNoteTypeCode"));
            // The referenced id comes from the link row of the credit note.
            Assert.Equal("F-1", credit.Descendants(Cbc + "ID").First(e => e.Parent.Name.LocalName == "InvoiceDocumentReference").Value);
            Assert.Equal("24.00", credit.Descendants(Cbc + "PayableAmount").Single().Value);

            // Invoice2, of the Italian company, is neither written nor stamped.
            Assert.Equal(new HashSet<Guid> { Invoice1, CreditNote }, StampedInvoices());
        }

        [Fact]
        public void PDP_UBL_invoice_without_document_type_is_a_commercial_invoice()
        {
            SpesometroDataSet ds = FrenchDataSet();
            // The typed property cannot take DBNull, so the column is cleared through the indexer.
            ds.SpesometroBodyFatturaDTE[0]["TipoDocumento"] = DBNull.Value;
            // The same folder serves both targets, so the file is found by its pattern wherever it
            // is written.
            Data(ds).ExportAllBatchDataToDisc(dir, dir);

            XElement invoice = XDocument.Load(Directory.GetFiles(dir, "*_Invoice_F-1.xml").Single()).Root;
            Assert.Equal("380", (string)invoice.Element(Cbc + "InvoiceTypeCode"));
        }

        [Fact]
        public void PDP_UBL_invoice_with_a_document_discount_taxes_the_discounted_amount()
        {
            SpesometroDataSet ds = FrenchDataSet();
            // With the line at 100.00, the 10.00 discount leaves 90.00 taxable. At 20% that gives
            // 18.00 tax, and 90.00 + 18.00 = 108.00, hence the total set below.
            ds.SpesometroBodyFatturaDTE[0].ScontoImporto = 10.00m;
            ds.SpesometroBodyFatturaDTE[0].ImportoTotaleDocumento = 108.00m;
            Data(ds).ExportAllBatchDataToDisc(dir, dir);

            XElement invoice = XDocument.Load(Directory.GetFiles(dir, "*_Invoice_F-1.xml").Single()).Root;
            Assert.Equal("90.00", invoice.Descendants(Cbc + "TaxableAmount").Single().Value);
            Assert.Equal("18.00", invoice.Descendants(Cbc + "TaxAmount").First().Value);
            Assert.Equal("108.00", invoice.Descendants(Cbc + "TaxInclusiveAmount").Single().Value);
        }

        [Fact]
        public void All_invoices_go_zipped_by_mail_to_the_SMTP_server_of_the_store_settings()
        {
            using (LocalSmtp smtp = new LocalSmtp())
            {
                // Read back through the OutputValue hook when the export asks for store settings
                // by name.
                settings["SmtpHost"] = "127.0.0.1";
                settings["SmtpPort"] = smtp.Port.ToString();
                settings["SmtpEnableSSL"] = "False";
                settings["SmtpUser"] = "fatture@localhost";
                settings["SmtpPassword"] = "secret";
                Data(ItalianDataSet()).ExportAllDataToMail("commercialista@localhost");

                string message = Assert.Single(smtp.Messages);
                Assert.Contains("<commercialista@localhost>", smtp.Recipients);
                Assert.Contains("Subject: Fattura Elettronica", message);
                // Captures the base64 body that follows the attachment's name and the blank line
                // ending its part headers.
                Match attachment = Regex.Match(message, "name=\"?FattureElettroniche.zip\"?[\\s\\S]*?\r?\n\r?\n([A-Za-z0-9+/=\r\n]+)");
                Assert.True(attachment.Success, message);
                // Line breaks are removed because the base64 body is wrapped across lines in the
                // message.
                byte[] zip = Convert.FromBase64String(attachment.Groups[1].Value.Replace("\r", "").Replace("\n", ""));
                using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
                {
                    ZipArchiveEntry entry = Assert.Single(archive.Entries);
                    // Inside the zip, the file sits under a day-month-year folder beneath
                    // FattureElettroniche.
                    Assert.Equal("FattureElettroniche/01-12-2026/IT01234567890_00001.xml", entry.FullName);
                    using (Stream xml = entry.Open())
                        Assert.Equal(3, XDocument.Load(xml).Root.Elements("FatturaElettronicaBody").Count());
                }
            }
            // All three documents count as exported after mailing.
            Assert.Equal(new HashSet<Guid> { Invoice1, Invoice2, CreditNote }, StampedInvoices());
            // No working folder is left in the temp path.
            Assert.False(Directory.Exists(Path.Combine(Path.GetTempPath(), "Fattura Elettronica")));
        }
    
        [Fact]
        public void PEC_send_insists_on_TLS_from_the_first_byte_and_stamps_nothing_when_it_fails()
        {
            using (LocalSmtp plainServer = new LocalSmtp())
            {
                ElectronicInvoiceData data = Data(ItalianDataSet());

                // The final true asks for TLS from the first byte; the listener answers in plain
                // SMTP, so the handshake fails and no message arrives.
                Assert.Throws<MailKit.Security.SslHandshakeException>(() => data.ExportAllDataToPEC("127.0.0.1", plainServer.Port, "fatture@localhost", "secret", true, "sdi@localhost"));

                Assert.Empty(plainServer.Messages);
            }
            // The progressive is still drawn once, yet no invoice is stamped.
            Assert.Single(tds.CallsOf("GetNextEIProgressiveAndIncrement"));
            Assert.Empty(StampedInvoices());
        }

        /// <summary>Runs the action while closing, on the same thread, each message dialog it opens; gives their texts.</summary>
        static List<string> ClosingDialogs(Action action)
        {
            using (var operatorAnswers = new Enterprise.Tests.TelleRenTests.OperatorAnswers())
            {
                action();
                return operatorAnswers.Messages;
            }
        }

        /// <summary>
        /// Private fields declared on a base class are not returned by GetField on a derived type,
        /// hence the walk up BaseType. It throws MissingFieldException when no type in the chain
        /// has the field.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        [Fact]
        public void Screen_opens_Load_calls_the_stored_procedures_with_store_period_and_load_type_and_Export_takes_every_loaded_row()
        {
            // Replaces the constructor's answers: only the seller procedure returns a value, so
            // Load finds no rows and shows its message.
            tds.Answer = call => call.Name == "SpesometroRecordCedentePrestatoreDTE_1_14_11" ? "IT" : null;
            using (ExportElectronicInvoice screen = new ExportElectronicInvoice())
            {
                screen.Show();
                Application.DoEvents();
                Assert.True(screen.Visible);
                Assert.Equal("Export Spesometro", screen.Text);

                List<string> dialogs = ClosingDialogs(() => Field<DevExpress.XtraBars.BarLargeButtonItem>(screen, "barLargeButtonItemLoad").PerformClick());

                Assert.Equal(new[] { "No data to show!" }, dialogs);
                TdsCall seller = Assert.Single(tds.CallsOf("SpesometroRecordCedentePrestatoreDTE_1_14_11"));
                Assert.Equal(1, seller.Parameters["@StoreId"]);
                TdsCall invoices = Assert.Single(tds.CallsOf("SpesometroRecordCessionarioDTE_1_15_4"));
                // The default period runs from one month back to today, with load type N.
                Assert.Equal(DateTime.Today.AddMonths(-1), invoices.Parameters["@FromDate"]);
                Assert.Equal(DateTime.Today, invoices.Parameters["@ToDate"]);
                Assert.Equal("N", invoices.Parameters["@LoadType"]);

                // Loaded again (Carica clears the rows on screen) with two customers, filled as the stored procedures give them:
                // all rows stay selected, all are exported.
                SpesometroDataSet ds = ItalianDataSet(Field<SpesometroDataSet>(screen, "spesometroDataSet1"));
                Guid other = Guid.NewGuid(), otherInvoice = Guid.NewGuid();
                // The refill is attached to the clearing of the DDT table during Load. The seller
                // table is cleared first, so ItalianDataSet leaves a single seller row.
                ds.SpesometroDDT.TableCleared += (s, e) =>
                {
                    ds.SpesometroRecordCedentePrestatoreDTE.Clear();
                    ItalianDataSet(ds);
                    var row = ds.SpesometroCessionarioDTE.NewSpesometroCessionarioDTERow();
                    // Copying ItemArray and then changing both ids yields a second customer with
                    // the same details.
                    row.ItemArray = ds.SpesometroCessionarioDTE[0].ItemArray;
                    row.ContactId = other; row.InvoiceId = otherInvoice;
                    ds.SpesometroCessionarioDTE.AddSpesometroCessionarioDTERow(row);
                    AddInvoice(ds, other, otherInvoice, "TD01", "2026-12-07", "3/A", 30.50m, null, null);
                };
                ClosingDialogs(() => Field<DevExpress.XtraBars.BarLargeButtonItem>(screen, "barLargeButtonItemLoad").PerformClick());
                // The export writes under the user's documents folder; the folder is deleted
                // afterwards only if this test created it.
                string exports = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Fattura Elettronica");
                bool existed = Directory.Exists(exports);
                ClosingDialogs(() => Field<DevExpress.XtraEditors.SimpleButton>(screen, "sbExportToXMLElectronicInvoice").PerformClick());
                if (!existed) Directory.Delete(exports, true);
                // Documents of both customers are stamped, so every loaded row was exported.
                Assert.Equal(new HashSet<Guid> { Invoice1, Invoice2, CreditNote, otherInvoice }, StampedInvoices());
            }
        }

        [Fact]
        public void Export_stops_when_a_selected_row_has_errors()
        {
            using (ExportElectronicInvoice screen = new ExportElectronicInvoice())
            {
                screen.Show();
                SpesometroDataSet ds = ItalianDataSet(Field<SpesometroDataSet>(screen, "spesometroDataSet1"));
                var other = ds.SpesometroCessionarioDTE.NewSpesometroCessionarioDTERow();
                other.ItemArray = ds.SpesometroCessionarioDTE[0].ItemArray;
                other.ContactId = Guid.NewGuid();
                // A non-empty Errori marks this second customer row as invalid.
                other.Errori = "Codice fiscale non valido;";
                ds.SpesometroCessionarioDTE.AddSpesometroCessionarioDTERow(other);
                Application.DoEvents();
                DevExpress.XtraGrid.Views.Grid.GridView view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gridViewContacts");
                // Both rows are selected, so the invalid one is part of the export.
                view.SelectAll();
                Assert.Equal(2, view.SelectedRowsCount);

                List<string> dialogs = ClosingDialogs(() => Field<DevExpress.XtraEditors.SimpleButton>(screen, "sbExportToXMLElectronicInvoice").PerformClick());

                Assert.Equal(new[] { "Alcune delle righe selezionate non sono valide. Risolvi gli errori o deseleziona le righe non valide e riprova." }, dialogs);
                // The export stops before drawing a progressive or stamping anything.
                Assert.Empty(tds.CallsOf("GetNextEIProgressiveAndIncrement"));
                Assert.Empty(tds.CallsOf("UpdateInvoicesEIExportTime"));
            }
        }
    }
}
