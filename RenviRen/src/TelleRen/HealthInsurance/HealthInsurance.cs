/*
 * Exports receipt expense data to a tax health-expense service and keeps the database rows' send
 * status in step with what the service reports back. The constructor sets a process-wide
 * certificate check and loads one test and one production address for each service. LoadSettings
 * (or any send method, which calls it) then picks the per-company settings that every later call
 * reads: environment, credentials, PIN and regional codes. Data goes out in one of two ways: as a
 * zipped XML batch through SendAsync, or one request per receipt through SendSync, which saves
 * each row's result at once. For batches, a protocol number is later passed to
 * CheckAndUpdateReceiptsStatus, which reads the CSV outcome and updates the stored receipts.
 */
using TelleRen.DataSources;
using TelleRen.DataSources.HealthInsuranceCardDataSetTableAdapters;
using TelleRen.HealthInsuranceAsyncServiceReference;
using TelleRen.HealthInsuranceSyncServiceReference;
using TelleRen.ReceiptsCSVServiceReference;
using TelleRen.ReceiptsPDFServiceReference;
using DevExpress.Compression;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using FileHelpers;
using RenviRen;
using ItalyGovFiscalDocuments;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.Xml;
using System.Xml.Linq;

namespace TelleRen.HealthInsurance
{
    public class HealthInsurance
    {
        /// <summary>
        /// Unit of work supplied by the caller; used to look up the company's settings.
        /// </summary>
        private UnitOfWork unitOfWork;
        /// <summary>
        /// Company being reported for; set by LoadSettings and read by the XML and request builders
        /// for its VAT and fiscal codes.
        /// </summary>
        private Companies senderCompany;

        /// <summary>
        /// Settings row for senderCompany, or null when none exists; GetCSVResponse and
        /// CheckProtocolNumber read it without loading it, so LoadSettings or a send method must
        /// run first.
        /// </summary>
        public HealthInsuranceSettings settings;

        /// <summary>
        /// Service addresses read once in the constructor; each client setup picks the test or
        /// production one from settings.Environment.
        /// </summary>
        public string testAsyncEndpoint;
        public string prodAsyncEndpoint;
        public string testPDFEndpoint;
        public string prodPDFEndpoint;
        public string testSyncEndpoint;
        public string prodSyncEndpoint;
        public string testCSVEndpoint;
        public string prodCSVEndpoint;

        /// <summary>
        /// Only endpoints and the certificate callback are prepared here; company settings stay
        /// null until LoadSettings or a send method runs.
        /// </summary>
        public HealthInsurance(UnitOfWork unitOfWork)
        {
            this.unitOfWork = unitOfWork;
            EnableCertificates();
            LoadLoginSettings();
        }

        /// <summary>
        /// Finds the settings whose CompanyId matches the given company; settings becomes null if
        /// no row matches, which ValidateOwnerSettings reports as an error.
        /// </summary>
        public void LoadSettings(Companies senderCompany)
        {
            this.senderCompany = senderCompany;
            settings = unitOfWork.FindObject<HealthInsuranceSettings>(new BinaryOperator("CompanyId", senderCompany));
        }

        /// <summary>
        /// Sets a process-wide callback, so it affects every HTTPS call in the application, not
        /// just these clients; it accepts a server certificate only when no SSL policy error is
        /// reported.
        /// </summary>
        private void EnableCertificates()
        {
            ServicePointManager.ServerCertificateValidationCallback = delegate (object s, X509Certificate certificate,
            X509Chain chain, SslPolicyErrors sslPolicyErrors)
            { return sslPolicyErrors == SslPolicyErrors.None; };
        }

        /// <summary>
        /// Each endpoint is read from the database settings under "HealthInsuranceCard", with an
        /// empty default and a built-in address as the test default; SettingsHelper decides which
        /// of the two applies when the setting is absent.
        /// </summary>
        private void LoadLoginSettings()
        {
            string defaultTestEndpoint = "https://invioSS730pTest.sanita.finanze.it/InvioTelematicoSS730pMtomWeb/InvioTelematicoSS730pMtomPort";
            testAsyncEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "TestAsyncEndpoint",
            defaultValue: "",
                testDefaultValue: defaultTestEndpoint);

            string defaultProdEndpoint = "https://invioSS730p.sanita.finanze.it/InvioTelematicoSS730pMtomWeb/InvioTelematicoSS730pMtomPort";
            prodAsyncEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "ProdAsyncEndpoint",
                defaultValue: "",
                testDefaultValue: defaultProdEndpoint);

            string defaultTestPDFEndpoint = "https://invioSS730pTest.sanita.finanze.it/Ricevute730ServiceWeb/ricevutePdf";
            testPDFEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "TestPDFEndpoint",
                defaultValue: "",
                testDefaultValue: defaultTestPDFEndpoint);

            string defaultProdUrl = "https://invioSS730p.sanita.finanze.it/Ricevute730ServiceWeb/ricevutePdf";
            prodPDFEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "ProdPDFEndpoint",
                defaultValue: "",
                testDefaultValue: defaultProdUrl);

            string defaultTestCSVEndpoint = "https://invioSS730pTest.sanita.finanze.it/EsitoStatoInviiWEB/DettaglioErrori730Service";
            testCSVEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "TestCSVEndpoint",
                defaultValue: "",
                testDefaultValue: defaultTestCSVEndpoint);

            string defaultProdCSVEndpoint = "https://invioSS730p.sanita.finanze.it/EsitoStatoInviiWEB/DettaglioErrori730Service";
            prodCSVEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "ProdCSVEndpoint",
                defaultValue: "",
                testDefaultValue: defaultProdCSVEndpoint);

            string defaultTestSyncEndpoint = "https://invioSS730pTest.sanita.finanze.it/DocumentoSpesa730pWeb/DocumentoSpesa730pPort";
            testSyncEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "TestSyncEndpoint",
                defaultValue: "",
                testDefaultValue: defaultTestSyncEndpoint);

            string defaultProdSyncEndpoint = "https://invioSS730p.sanita.finanze.it/DocumentoSpesa730pWeb/DocumentoSpesa730pPort";
            prodSyncEndpoint = SettingsHelper.GetSettingFromDataBase(
                targetApplication: "HealthInsuranceCard",
                settingName: "ProdSyncEndpoint",
                defaultValue: "",
                testDefaultValue: defaultProdSyncEndpoint);
        }

        /// <summary>
        /// Fills the receipts table and their VAT detail rows from one stored procedure call; both
        /// tables are cleared first so that rows from an earlier load do not stay mixed in.
        /// </summary>
        public void LoadSales(ref HealthInsuranceCardDataSet dataSet, DateTime? fromDate, DateTime? toDate, string filterString,int senderCompanyId, bool useCentralConnection = false)
        {
            dataSet.HealthInsuranceIVADetails.Clear();
            dataSet.HealthInsuranceReceipts.Clear();

            // The central connection is used only when the caller asks for it, as LoadNotSentSales
            // does.
            string connectionString = useCentralConnection ? Defaults.CentralConnectionString : Defaults.ConnectionString;
            SqlCommand selectCommand = new SqlCommand("BOHealthInsuranceCardGetSales_1_13", new SqlConnection(connectionString));
            selectCommand.CommandType = System.Data.CommandType.StoredProcedure;

            selectCommand.Parameters.AddWithValue("@StoreId", Defaults.StoreId);
            selectCommand.Parameters.AddWithValue("@From", fromDate);
            selectCommand.Parameters.AddWithValue("@To", toDate);
            selectCommand.Parameters.AddWithValue("@FilterString", filterString);
            selectCommand.Parameters.AddWithValue("@CompanyId", senderCompanyId);

            SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
            // With start record 0 and max records 0, every row is loaded; the first result set
            // goes into HealthInsuranceReceipts and the second into HealthInsuranceIVADetails, in
            // that order.
            adapter.Fill(0, 0, dataSet.HealthInsuranceReceipts, dataSet.HealthInsuranceIVADetails);
        }

        /// <summary>
        /// Loads already-sent receipts for the date range; ClearBeforeFill replaces the table's
        /// contents rather than appending to them.
        /// </summary>
        public void LoadSentSales(ref HealthInsuranceCardDataSet dataSet, DateTime? fromDate, DateTime? toDate)
        {
            BOHealthInsuranceGetSentReceiptsTableAdapter adapter = new BOHealthInsuranceGetSentReceiptsTableAdapter();
            adapter.Connection = new SqlConnection(Defaults.ConnectionString);
            adapter.ClearBeforeFill = true;
            adapter.Fill(dataSet.BOHealthInsuranceGetSentReceipts, fromDate, toDate);
        }

        public void LoadNotSentSales(ref HealthInsuranceCardDataSet dataSet, DateTime? fromDate, DateTime? toDate, int senderCompanyId)
        {
            // The "NEW" filter string is handed to the stored procedure as is, and the central
            // connection is used.
            LoadSales(ref dataSet, fromDate, toDate, "NEW", senderCompanyId, true);
        }

        /// <summary>
        /// Writes the selected receipts as a zipped XML file; throws if the company settings are
        /// missing or incomplete.
        /// </summary>
        public void ExportToXML(string filename, List<HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow> receiptsToSend,Companies senderCompany)
        {
            LoadSettings(senderCompany);
            if (!ValidateOwnerSettings())
                throw new Exception(Properties.Resources.HealthInsuranceCardDataNotCorrect);

            CreateXmlFile(filename, receiptsToSend);
        }

        /// <summary>
        /// Throws when there is no settings row or no company, and returns false when required data
        /// is empty: region, ASL and SSA codes (only for owner type "ST"), and the company's fiscal
        /// and VAT codes. Callers turn false into an exception carrying the localized message.
        /// </summary>
        private bool ValidateOwnerSettings()
        {
            if (settings == null)
                throw new Exception("Impostazioni tessera sanitaria mancanti! Configurare le informazioni nell'anagrafica delle aziende.");
            if (settings.OwnerType == "ST")
            {
                if (string.IsNullOrEmpty(settings.RegionCode) ||
                    string.IsNullOrEmpty(settings.ASLCode) ||
                    string.IsNullOrEmpty(settings.SSACode))
                    return false;
            }
            if (senderCompany == null)
                throw new Exception("Selezionare l'azienda!");
            if (string.IsNullOrEmpty(senderCompany.FiscalCode) ||
                string.IsNullOrEmpty(senderCompany.VatCode)) 
                return false;
            return true;
        }

        /// <summary>
        /// Builds the whole document and hands it to SaveXmlDocument, which zips it to fileName.
        /// </summary>
        private void CreateXmlFile(string fileName, List<HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow> receiptsToSend)
        {
            XNamespace schemaInstance = XNamespace.Get("http://www.w3.org/2001/XMLSchema-instance");

            XDocument XMLDoc = CreateDocumentHeader(schemaInstance);
            // Despite its name, this holds the owner ("proprietario") element; the first expense
            // goes right after it.
            XElement lastExpense = XMLDoc.Element("precompilata").Element("proprietario");

            XElement lastCreatedExpense = null;
            // Each new expense is placed after the one added before it, so documentoSpesa elements
            // keep the order of receiptsToSend.
            foreach (HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow receiptsRow in receiptsToSend)
            {
                XElement expense = CreateExpense(receiptsRow);
                if (lastCreatedExpense == null)
                    lastExpense.AddAfterSelf(expense);
                else
                    lastCreatedExpense.AddAfterSelf(expense);
                lastCreatedExpense = expense;
            }
            SaveXmlDocument(XMLDoc, fileName);
        }

        /// <summary>
        /// Header with the schema location attribute and the owner block; only the owner's fiscal
        /// code is encrypted, while the region, ASL and SSA codes are written as stored. settings
        /// and senderCompany must be loaded before this runs.
        /// </summary>
        private XDocument CreateDocumentHeader(XNamespace xsi)
        {
            return new XDocument(
                new XElement("precompilata",
                   new XAttribute(xsi + "noNamespaceSchemaLocation", "730_precompilata.xsd"),
                   new XAttribute(XNamespace.Xmlns + "xsi", xsi),
                   new XElement("proprietario",
                        new XElement("codiceRegione", settings.RegionCode),
                        new XElement("codiceAsl", settings.ASLCode),
                        new XElement("codiceSSA", settings.SSACode),
                        new XElement("cfProprietario", Defaults.EncryptRSAWithCertificate(senderCompany.FiscalCode)))
                   )
            );
        }

        /// <summary>
        /// Builds one documentoSpesa element. lastInsertedElement names the element after which the
        /// next optional child is added, so optional children land in a fixed sequence whatever
        /// subset of them is present.
        /// </summary>
        private XElement CreateExpense(HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow saleRow)
        {
            // A null traceable-payment flag counts as "NO".
            string traceablePayment = (!saleRow.IsIsTraceablePaymentNull() && saleRow.IsTraceablePayment) ? "SI" : "NO";
            XElement expense = new XElement("documentoSpesa", 
                new XElement("idSpesa",
                    new XElement("pIva", senderCompany.VatCode),
                    new XElement("dataEmissione", saleRow.IssueDate.ToString("yyyy-MM-dd")),
                    new XElement("numDocumentoFiscale",
                        new XElement("dispositivo", saleRow.CashRegister.ToString()),
                        new XElement("numDocumento", saleRow.DocumentFiscalNumber.ToString())
                    )
                ), 
                new XElement("dataPagamento", saleRow.IssueDate.ToString("yyyy-MM-dd")),
                new XElement("flagOperazione", saleRow.RowType)
            );
            string lastInsertedElement = "flagOperazione";

            // Citizen fiscal code is added, encrypted, only when present; pagamentoTracciato is
            // added only together with it and only for issue dates after 1 January 2020.
            if (!saleRow.IsContactFiscalCodeNull())
            {
                expense.Element(lastInsertedElement).AddAfterSelf(new XElement("cfCittadino", Defaults.EncryptRSAWithCertificate(saleRow.ContactFiscalCode)));
                lastInsertedElement = "cfCittadino";

                if (saleRow.IssueDate > new DateTime(2020, 01, 01))
                {
                    expense.Element("cfCittadino").AddAfterSelf(new XElement("pagamentoTracciato", traceablePayment));
                    lastInsertedElement = "pagamentoTracciato";
                }
            }

            // From 2021 onward, expense lines come from the VAT detail rows and carry a VAT rate
            // or exemption nature; before that, they come from the receipt's own two totals and
            // carry neither.
            if (saleRow.IssueDate >= new DateTime(2021, 01, 01))
            {
                expense.Element(lastInsertedElement).AddAfterSelf(new XElement("tipoDocumento", saleRow.TaxDocumentType));
                expense.Element("tipoDocumento").AddAfterSelf(new XElement("flagOpposizione", saleRow.OpositionFlag ? 1 : 0));
                lastInsertedElement = "flagOpposizione";

                HealthInsuranceCardDataSet.HealthInsuranceIVADetailsRow[] detailsRows = saleRow.GetHealthInsuranceIVADetailsRows();
                foreach (HealthInsuranceCardDataSet.HealthInsuranceIVADetailsRow detailsRow in detailsRows)
                {
                    // One detail row can yield up to two lines: medical-device amount as "AD" and
                    // other amount as "AA"; amounts of zero or less produce no line.
                    if(detailsRow.AmountMedicalDevice > 0)
                    {
                        XElement voceSpesa = new XElement("voceSpesa",
                            new XElement("tipoSpesa", "AD"),
                            new XElement("importo", DecimalToString(detailsRow.AmountMedicalDevice)));
                        // A detail row with no exemption code reports its VAT rate; one with an
                        // exemption code reports the code instead.
                        if (detailsRow.IsVatExemptionCodeNull())
                            voceSpesa.Element("importo").AddAfterSelf(new XElement("aliquotaIVA", DecimalToString(detailsRow.VatRate)));
                        else 
                            voceSpesa.Element("importo").AddAfterSelf(new XElement("naturaIVA", detailsRow.VatExemptionCode));

                        expense.Element(lastInsertedElement).AddAfterSelf(voceSpesa);
                        lastInsertedElement = "voceSpesa";

                    }

                    if(detailsRow.AmountOther > 0)
                    {
                        XElement voceSpesa = new XElement("voceSpesa",
                            new XElement("tipoSpesa", "AA"),
                            new XElement("importo", DecimalToString(detailsRow.AmountOther))); 
                        if (detailsRow.IsVatExemptionCodeNull())
                            voceSpesa.Element("importo").AddAfterSelf(new XElement("aliquotaIVA", DecimalToString(detailsRow.VatRate)));
                        else
                            voceSpesa.Element("importo").AddAfterSelf(new XElement("naturaIVA", detailsRow.VatExemptionCode));

                        expense.Element(lastInsertedElement).AddAfterSelf(voceSpesa);
                        lastInsertedElement = "voceSpesa";
                    }
                }
            }
            else
            {
                // Amounts come from the receipt row itself here, not from its detail rows.
                if (saleRow.AmountMedicalDevice > 0)
                {
                    XElement voceSpesa = new XElement("voceSpesa",
                        new XElement("tipoSpesa", "AD"),
                        new XElement("importo",
                            DecimalToString(saleRow.AmountMedicalDevice)));

                    expense.Element(lastInsertedElement).AddAfterSelf(voceSpesa);
                }

                if (saleRow.AmountOther > 0)
                {
                    XElement voceSpesa = new XElement("voceSpesa",
                       new XElement("tipoSpesa", "AA"),
                       new XElement("importo",
                           DecimalToString(saleRow.AmountOther)));

                    expense.Element(lastInsertedElement).AddAfterSelf(voceSpesa);
                }
            }

            // For rows that refer to an earlier receipt, the referenced document's id is added
            // right after idSpesa, using the Reference* fields of the row.
            if (!saleRow.IsReferenceReceiptFiscalNumberNull())
            {
                XElement refund = new XElement("idRimborso",
                    new XElement("pIva", senderCompany.VatCode),
                    new XElement("dataEmissione", saleRow.ReferenceCreateTime.ToString("yyyy-MM-dd")),
                    new XElement("numDocumentoFiscale",
                        new XElement("dispositivo", saleRow.ReferenceCashRegister.ToString()),
                        new XElement("numDocumento", saleRow.ReferenceReceiptFiscalNumber.ToString())
                ));
                expense.Element("idSpesa").AddAfterSelf(refund);
            }


            return expense;
        }

        private bool IsTraceablePayment(HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow saleRow)
        {
            var payments = new XPCollection<ReceiptPayments>(unitOfWork, CriteriaOperator.Parse("ReceiptId = ?", saleRow.ReceiptId));
            if (payments == null || payments.Count == 0) throw new Exception("Could not load payments for receipt: " + saleRow.ReceiptId.ToString());

            foreach (ReceiptPayments rp in payments)
            {
                if (rp.PosPaymentTypeId.CategoryCode == "BANK" ||
                    rp.PosPaymentTypeId.CategoryCode == "EFT" ||
                    rp.PosPaymentTypeId.CategoryCode == "CC09")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Formats with a dot separator, exactly two decimals and no grouping, whatever the current
        /// culture: 1234.5 becomes "1234.50" and 22 becomes "22.00".
        /// </summary>
        private string DecimalToString(decimal value)
        {
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            provider.NumberDecimalDigits = 2;
            provider.NumberGroupSeparator = String.Empty;
           
           return value.ToString("N", provider); 
        }

        /// <summary>
        /// Writes the XML to memory and saves it as a zip holding a single entry named after the
        /// target file with an .xml extension, e.g. "Spese.zip" holds "Spese.xml".
        /// </summary>
        private static void SaveXmlDocument(XDocument xmlDoc, string filePath)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.IndentChars = "\t";
            using (MemoryStream stream = new MemoryStream())
            {
                using (XmlWriter writer = XmlWriter.Create(stream, settings))
                {
                    xmlDoc.Save(writer);
                    // The writer must be flushed and closed before the stream is read, or the zip
                    // entry could miss buffered content.
                    writer.Flush();
                    writer.Close();
                    ZipArchive archive = new ZipArchive();
                    // Rewinds the stream so the archive reads the document from its start.
                    stream.Seek(0, SeekOrigin.Begin);
                    archive.AddStream(Path.GetFileNameWithoutExtension(filePath) + ".xml", stream);
                    archive.Save(filePath);
                }
            }
        }

        /// <summary>
        /// Sends all selected receipts as one zipped XML file and returns the service's submission
        /// receipt; the rows themselves are not updated here.
        /// </summary>
        public TelleRen.HealthInsuranceAsyncServiceReference.ricevutaInvio SendAsync(List<HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow> selectedRows, Companies senderCompany)
        {
            LoadSettings(senderCompany);
            if (!ValidateOwnerSettings())
                throw new Exception(Properties.Resources.HealthInsuranceCardDataNotCorrect);

            using (InvioTelematicoSS730pMtomClient client = new InvioTelematicoSS730pMtomClient())
            {
                SetAsyncClientProperties(client);
                // The temp file name is fixed, so each call overwrites the previous batch file.
                string filename = Path.Combine(Path.GetTempPath(), "Spese.zip");
                CreateXmlFile(filename, selectedRows);
                string encryptedPin = Defaults.EncryptRSAWithCertificate(settings.PIN);
                // Unlike in the XML header, the fiscal code here is passed as stored, without
                // encryption.
                var proprietario = new TelleRen.HealthInsuranceAsyncServiceReference.proprietario()
                {
                    cfProprietario = this.senderCompany.FiscalCode,
                    codiceAsl = settings.ASLCode,
                    codiceSSA = settings.SSACode,
                    codiceRegione = settings.RegionCode
                };

                // Both the file name and the full file bytes are sent; the other optional
                // parameters are left null.
                TelleRen.HealthInsuranceAsyncServiceReference.ricevutaInvio ricevutaInvio = client.inviaFileMtom(
                    filename: filename, pincode: encryptedPin, proprietario: proprietario, 
                    cfContribuente: null, tipologiaFile: null, dimensioneLottoInvio: null, buffer: File.ReadAllBytes(filename));
                return ricevutaInvio;
            }
        }

        /// <summary>
        /// Points the client at the test or production address for Environment "T" or "P"; any
        /// other value keeps the address from the client configuration.
        /// </summary>
        private void SetAsyncClientProperties(InvioTelematicoSS730pMtomClient client)
        {
            if (settings.Environment == "T")
                client.Endpoint.Address = new EndpointAddress(testAsyncEndpoint);
            else if (settings.Environment == "P")
                client.Endpoint.Address = new EndpointAddress(prodAsyncEndpoint);

            // Transport security with Basic credentials; the user name and password are also
            // attached through BasicAuthenticationBehavior, on top of ClientCredentials.
            BasicHttpBinding binding = (BasicHttpBinding)client.Endpoint.Binding;
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            // Adds TLS to the process-wide protocol set without removing the protocols already
            // enabled.
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls;
            client.ClientCredentials.UserName.UserName = settings.User;
            client.ClientCredentials.UserName.Password = settings.Password;
            client.Endpoint.Behaviors.Add(new BasicAuthenticationBehavior(settings.User, settings.Password));
        }

        private void MarkRowsAsSent(TelleRen.HealthInsuranceAsyncServiceReference.ricevutaInvio ricevutaInvio, List<HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow> receiptsToSend)
        {
            foreach (HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow saleRow in receiptsToSend)
            {
                if (!saleRow.IsExportTimeNull() && (saleRow.SendStatus == 1 || saleRow.SendStatus == 3))
                    continue;
                if (saleRow.HealthInsuranceReceiptId < 0)
                    saleRow.SetAdded();
                saleRow.ProtocolNumber = ricevutaInvio.protocollo;
                saleRow.ExportTime = DateTime.Now;
                saleRow.SendStatus = 1;
            }
        }

        /// <summary>
        /// Extracts the archive entries into pathToExtract, skipping any entry whose full resolved
        /// path does not fall under that folder.
        /// </summary>
        private void UnzipFile(string pathToZipArchive, string pathToExtract)
        {
            string baseFolder = Path.GetFullPath(pathToExtract);
            // The trailing separator makes the prefix test match whole folder names, so a sibling
            // such as "Ricevuta_12" does not pass for "Ricevuta_1".
            string basePrefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString())
                ? baseFolder
                : baseFolder + Path.DirectorySeparatorChar;
            using (ZipArchive archive = ZipArchive.Read(pathToZipArchive))
            {
                foreach (ZipItem item in archive)
                {
                    string targetPath = Path.GetFullPath(Path.Combine(baseFolder, item.Name));
                    if (!targetPath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
                        continue;
                    item.Extract(pathToExtract);
                }
            }
        }

        /// <summary>
        /// Sends each selected row as its own request and saves that row to the database right
        /// after its response, so rows already sent stay saved if a later call throws.
        /// </summary>
        public SendSyncResult SendSync(List<HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow> selectedRows, Companies senderCompany)
        {
            LoadSettings(senderCompany);
            if (!ValidateOwnerSettings())
                throw new Exception(Properties.Resources.HealthInsuranceCardDataNotCorrect);

            HealthInsuranceReceiptsTableAdapter adapter = new HealthInsuranceReceiptsTableAdapter();
            adapter.Connection = new SqlConnection(Defaults.ConnectionString);
            using (DocumentoSpesa730pPortClient client = new DocumentoSpesa730pPortClient())
            {
                SetSyncClientProperties(client);
                foreach (HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow row in selectedRows)
                {
                    // Rows without a row type are skipped and keep their earlier status.
                    if (row.IsRowTypeNull())
                        continue;

                    object response = null;
                    // Row type picks the operation: "I" insert, "R" refund, "V" variation. Any
                    // other type makes no call, and response stays null.
                    if (row.RowType == "I")
                    {
                        var request = CreateRequest(row) as inserimentoDocumentoSpesaRequest;
                        response = client.Inserimento(request);
                    }

                    if (row.RowType == "R")
                    {
                        var request = CreateRequest(row) as rimborsoDocumentoSpesaRequest;
                        response = client.Rimborso(request);
                    }

                    if (row.RowType == "V")
                    {
                        var request = CreateRequest(row) as variazioneDocumentoSpesaRequest;
                        response = client.Variazione(request);
                    }

                    ProcessResponse(row, response);
                    adapter.Update(row);
                    
                }

                // Counts cover all selected rows, skipped ones included, by their current status:
                // 1 success, 2 error, 3 warning; rows with no status are counted nowhere.
                return new SendSyncResult
                {
                    SuccessCount = selectedRows.Count(x => x.IsSendStatusNull()?false: x.SendStatus == 1),
                    ErrorCount = selectedRows.Count(x => x.IsSendStatusNull() ? false : x.SendStatus == 2),
                    WarningCount = selectedRows.Count(x => x.IsSendStatusNull() ? false : x.SendStatus == 3),
                };
            }
        }

        /// <summary>
        /// Same setup as for the batch client, with the sync addresses; it does not change the
        /// process-wide TLS setting.
        /// </summary>
        private void SetSyncClientProperties(DocumentoSpesa730pPortClient client)
        {
            if (settings.Environment == "T")
                client.Endpoint.Address = new EndpointAddress(testSyncEndpoint);
            else if (settings.Environment == "P")
                client.Endpoint.Address = new EndpointAddress(prodSyncEndpoint);

            BasicHttpBinding binding = (BasicHttpBinding)client.Endpoint.Binding;
            binding.Security.Mode = BasicHttpSecurityMode.Transport;
            binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
            client.ClientCredentials.UserName.UserName = settings.User;
            client.ClientCredentials.UserName.Password = settings.Password;
            client.Endpoint.Behaviors.Add(new BasicAuthenticationBehavior(settings.User, settings.Password));
        }

        /// <summary>
        /// Builds the sync-service request for one row: a shared documentoSpesa plus owner data and
        /// the encrypted PIN, wrapped in the request type that matches RowType. The result is
        /// returned as object, and the caller casts it to the type it expects.
        /// </summary>
        private object CreateRequest(HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow saleRow)
        {
            documentoSpesa documento = new documentoSpesa();
            documento.idSpesa = new idDocumentoFiscale()
            {
                pIva = senderCompany.VatCode,
                dataEmissione = saleRow.IssueDate,
                numDocumentoFiscale = new idDocumentoFiscaleNumDocumentoFiscale
                {
                    dispositivo = saleRow.CashRegister,
                    numDocumento = saleRow.DocumentFiscalNumber
                }
            };
            
            // Payment date comes from PaymentDate here, while the issue date comes from IssueDate.
            documento.dataPagamento = saleRow.PaymentDate;

            // Cleared Specified flags leave the matching optional elements out of the serialized
            // request.
            documento.flagPagamentoAnticipatoSpecified = false;
            if (!saleRow.IsContactFiscalCodeNull())
                documento.cfCittadino = Defaults.EncryptRSAWithCertificate(saleRow.ContactFiscalCode);
            // Like the XML export, a null traceable flag counts as No, and the flag is sent only
            // for issue dates after 1 January 2020.
            if(saleRow.IssueDate > new DateTime(2020, 01, 01))
                documento.pagamentoTracciato = !saleRow.IsIsTraceablePaymentNull() && saleRow.IsTraceablePayment ? documentoSpesaPagamentoTracciato.Yes : documentoSpesaPagamentoTracciato.No;

            List<documentoSpesaVoceSpesa> allVoceSpesa = new List<documentoSpesaVoceSpesa>();


            if (saleRow.IssueDate >= new DateTime(2021, 01, 01))
            {
                // Document type is always D from 2021 onward.
                documento.tipoDocumento = documentoSpesaTipoDocumento.D;
                documento.tipoDocumentoSpecified = true;

                documento.flagOpposizione = saleRow.OpositionFlag ? documentoSpesaFlagOpposizione.Item1 : documentoSpesaFlagOpposizione.Item0;
                documento.flagOpposizioneSpecified = true;

                HealthInsuranceCardDataSet.HealthInsuranceIVADetailsRow[] ivaDetails = saleRow.GetHealthInsuranceIVADetailsRows();
                foreach (HealthInsuranceCardDataSet.HealthInsuranceIVADetailsRow detailRow in ivaDetails)
                {
                    if(detailRow.AmountMedicalDevice > 0)
                    {
                        documentoSpesaVoceSpesa voceSpesa = new documentoSpesaVoceSpesa();
                        voceSpesa.tipoSpesa = documentoSpesaVoceSpesaTipoSpesa.AD;
                        // The service takes amounts as double, so the decimal values are
                        // converted.
                        voceSpesa.importo = Convert.ToDouble(detailRow.AmountMedicalDevice);
                        if (!detailRow.IsVatExemptionCodeNull())
                            voceSpesa.Item = detailRow.VatExemptionCode;
                        else
                            voceSpesa.Item = Convert.ToDecimal(detailRow.VatRate.ToString("F2"));
                        allVoceSpesa.Add(voceSpesa);
                    }

                    if (detailRow.AmountOther > 0)
                    {
                        documentoSpesaVoceSpesa voceSpesa = new documentoSpesaVoceSpesa();
                        voceSpesa.tipoSpesa = documentoSpesaVoceSpesaTipoSpesa.AA;
                        voceSpesa.importo = Convert.ToDouble(detailRow.AmountOther);
                        if (!detailRow.IsVatExemptionCodeNull())
                            voceSpesa.Item = detailRow.VatExemptionCode;
                        else
                            voceSpesa.Item = Convert.ToDecimal(detailRow.VatRate.ToString("F2"));
                        allVoceSpesa.Add(voceSpesa);
                    }
                }
            }
            else
            {
                if (saleRow.AmountMedicalDevice > 0)
                {
                    documentoSpesaVoceSpesa voceSpesa = new documentoSpesaVoceSpesa();
                    voceSpesa.tipoSpesa = documentoSpesaVoceSpesaTipoSpesa.AD;
                    voceSpesa.importo = Convert.ToDouble(saleRow.AmountMedicalDevice);
                    allVoceSpesa.Add(voceSpesa);
                }

                if (saleRow.AmountOther > 0)
                {
                    documentoSpesaVoceSpesa voceSpesa = new documentoSpesaVoceSpesa();
                    voceSpesa.tipoSpesa = documentoSpesaVoceSpesaTipoSpesa.AA;
                    voceSpesa.importo = Convert.ToDouble(saleRow.AmountOther);
                    allVoceSpesa.Add(voceSpesa);
                }
            }

            documento.voceSpesa = allVoceSpesa.ToArray();

            // Unlike in the batch client call, the owner fiscal code is encrypted here.
            TelleRen.HealthInsuranceSyncServiceReference.proprietario proprietario = new TelleRen.HealthInsuranceSyncServiceReference.proprietario
            {
                codiceRegione = settings.RegionCode,
                codiceAsl = settings.ASLCode,
                codiceSSA = settings.SSACode,
                cfProprietario = Defaults.EncryptRSAWithCertificate(senderCompany.FiscalCode)
            };

            string encryptedPin = Defaults.EncryptRSAWithCertificate(settings.PIN);

            if (saleRow.RowType == "I")
            {
                inserimentoDocumentoSpesaRequest insertneRequest = new inserimentoDocumentoSpesaRequest();
                insertneRequest.idInserimentoDocumentoFiscale = documento;
                insertneRequest.pincode = encryptedPin;
                insertneRequest.Proprietario = proprietario;
                return insertneRequest;
            }
            else if (saleRow.RowType == "R")
            {
                rimborsoDocumentoSpesaRequest request = new rimborsoDocumentoSpesaRequest();
                request.DocumentoSpesa = documento;
                // A refund also carries the id of the original document, built from the row's
                // Reference* fields.
                request.idRimborsoDocumentoFiscale = new idDocumentoFiscale()
                {
                    pIva = senderCompany.VatCode,
                    dataEmissione = saleRow.ReferenceCreateTime,
                    numDocumentoFiscale = new idDocumentoFiscaleNumDocumentoFiscale
                    {
                        dispositivo = saleRow.ReferenceCashRegister,
                        numDocumento = saleRow.ReferenceReceiptFiscalNumber
                    }
                };
                request.pincode = encryptedPin;
                request.Proprietario = proprietario;
                return request;
            }
            else if (saleRow.RowType == "V")
            {
                variazioneDocumentoSpesaRequest request = new variazioneDocumentoSpesaRequest();
                request.idVariazioneDocumentoFiscale = documento;
                request.pincode = encryptedPin;
                request.Proprietario = proprietario;
                return request;
            }
            // Reached only for a row type other than I, R or V.
            throw new Exception("Row Type " + saleRow.RowType + " is invalid");
        }

        /// <summary>
        /// Updates the row from the service response and marks it Added, so the next adapter.Update
        /// runs the insert command for it.
        /// </summary>
        private void ProcessResponse(HealthInsuranceCardDataSet.HealthInsuranceReceiptsRow saleRow, object response)
        {
            // SetAdded works only on an unchanged row, so a changed row is first made unchanged
            // with AcceptChanges.
            if (saleRow.RowState == System.Data.DataRowState.Unchanged)
                saleRow.SetAdded();
            else
            {
                saleRow.AcceptChanges();
                saleRow.SetAdded();
            }

            // With an unknown row type the row is left Added and nothing else changes; response is
            // null in that case.
            if (saleRow.RowType != "I" && saleRow.RowType != "V" && saleRow.RowType != "R")
                return;

            if (saleRow.RowType == "I")
            {
                var inserimentoResponse = response as inserimentoDocumentoSpesaResponse;
                saleRow.ResultMessage = "";
                // All messages are joined as "type: description " into ResultMessage.
                foreach (var message in inserimentoResponse.listaMessaggi)
                {
                    saleRow.ResultMessage += message.tipo + ": " + message.descrizione + " ";
                }

                // Result code "0" means success. The row then becomes type "V", so a later send of
                // the same row goes out as a variation. Otherwise any "E" message gives error
                // status 2, else any "W" gives warning 3, else the earlier status stays.
                if (inserimentoResponse.esitoChiamata == "0")
                {
                    saleRow.SendStatus = 1;
                    saleRow.RowType = "V";
                }
                else if (inserimentoResponse.listaMessaggi.Any(x => x.tipo == "E"))
                    saleRow.SendStatus = 2;
                else if (inserimentoResponse.listaMessaggi.Any(x => x.tipo == "W"))
                    saleRow.SendStatus = 3;

                // Time and protocol are stored whatever the outcome.
                saleRow.ExportTime = DateTime.Now;
                saleRow.ProtocolNumber = inserimentoResponse.protocollo;
            }
            else if (saleRow.RowType == "R")
            {
                var refundResponse = response as rimborsoDocumentoSpesaResponse;
                saleRow.ResultMessage = "";
                foreach (var message in refundResponse.listaMessaggi)
                {
                    saleRow.ResultMessage += message.tipo + ": " + message.descrizione + " ";
                }

                // Same mapping as for inserts, but the row type stays "R".
                if (refundResponse.esitoChiamata == "0")
                    saleRow.SendStatus = 1;
                else if (refundResponse.listaMessaggi.Any(x => x.tipo == "E"))
                    saleRow.SendStatus = 2;
                else if (refundResponse.listaMessaggi.Any(x => x.tipo == "W"))
                    saleRow.SendStatus = 3;


                saleRow.ExportTime = DateTime.Now;
                saleRow.ProtocolNumber = refundResponse.protocollo;
            }
            else if (saleRow.RowType == "V")
            {
                var refundResponse = response as variazioneDocumentoSpesaResponse;
                // For variations only the first message decides a failure: "W" gives warning 3,
                // any other type gives error 2.
                if (refundResponse.esitoChiamata == "0")
                {
                    saleRow.SendStatus = 1;
                }
                else
                {
                    if (refundResponse.listaMessaggi[0].tipo == "W")
                        saleRow.SendStatus = 3;
                    else
                        saleRow.SendStatus = 2;
                }
                saleRow.ExportTime = DateTime.Now;
                saleRow.ProtocolNumber = refundResponse.protocollo;
                // Only the first message's description is kept, or an empty text when there are
                // none.
                saleRow.ResultMessage = (refundResponse.listaMessaggi != null && refundResponse.listaMessaggi.Any()) ? refundResponse.listaMessaggi[0].descrizione : "";
            }
        }

        /// <summary>
        /// Asks the CSV outcome service about a batch protocol. It returns the path of the
        /// downloaded zip with status AcceptedPartially when the call succeeds. Otherwise it
        /// returns null, with the status and error text taken from the negative results.
        /// </summary>
        public string GetCSVResponse(string protocolNumber, out string errorDescription, out CSVStatus csvStatus)
        {
            csvStatus = CSVStatus.Pending;
            errorDescription = null;
            TelleRen.ReceiptsCSVServiceReference.datiInput param = new TelleRen.ReceiptsCSVServiceReference.datiInput();
            param.pinCode = Defaults.EncryptRSAWithCertificate(settings.PIN);
            param.protocollo = protocolNumber;

            using (DettaglioErrori730Client client = new DettaglioErrori730Client())
            {
                if (settings.Environment == "T")
                    client.Endpoint.Address = new EndpointAddress(testCSVEndpoint);
                else if (settings.Environment == "P")
                    client.Endpoint.Address = new EndpointAddress(prodCSVEndpoint);

                BasicHttpBinding binding = (BasicHttpBinding)client.Endpoint.Binding;
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                client.ClientCredentials.UserName.UserName = settings.User;
                client.ClientCredentials.UserName.Password = settings.Password;
                client.Endpoint.Behaviors.Add(new BasicAuthenticationBehavior(settings.User, settings.Password));

                TelleRen.ReceiptsCSVServiceReference.datiOutput result = client.DettaglioErrori(param);

                // Result code "0" means a CSV of per-document outcomes exists; it is saved as a
                // zip in the temp folder for the caller to unzip.
                if (result.esitoChiamata == "0")
                {
                    string filename = Path.Combine(Path.GetTempPath(), "Ricevuta " + param.protocollo + ".zip");
                    File.WriteAllBytes(filename, result.esitiPositivi.dettagliEsito.csv);
                    csvStatus = CSVStatus.AcceptedPartially;
                    return filename;
                }

                // The first negative result is logged to disk before the loop.
                TelleRen.ReceiptsCSVServiceReference.dettaglioEsitoNegativo error = result.esitiNegativi.First();
                LogHandling.LogMessageToDisk(string.Format("Errore {0}: {1}", error.codice, error.descrizione));
                // The last result decides the status unless a "FILE SCARTATO" result comes first
                // and stops the loop. E.g. ["NON SONO PRESENTI ERRORI O WARNING", "other text"]
                // ends as Pending with "other text" as the description.
                foreach (TelleRen.ReceiptsCSVServiceReference.dettaglioEsitoNegativo negativeResult in result.esitiNegativi)
                {
                    if (negativeResult.descrizione.Contains("FILE SCARTATO"))
                        csvStatus = CSVStatus.Rejected;
                    else if (negativeResult.descrizione.Contains("NON SONO PRESENTI ERRORI O WARNING"))
                        csvStatus = CSVStatus.AcceptedCompletely;
                    else
                        csvStatus = CSVStatus.Pending;
                    errorDescription = negativeResult.descrizione;
                    if (csvStatus == CSVStatus.Rejected)
                        break;
                }
                return null;
            }
        }

        /// <summary>
        /// Applies the outcome of a batch protocol to the stored receipts carrying that protocol
        /// number, using its own unit of work; changes are committed only when the outcome is not
        /// Pending.
        /// </summary>
        public void CheckAndUpdateReceiptsStatus(string protocolNumber)
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                string errorDescription = null;
                var sentReceipts = new List<RenviRen.HealthInsuranceReceipts>();
                var unprocessedReceipts = new List<RenviRen.HealthInsuranceReceipts>(); 

                try
                {
                    var receiptsQuery = new XPQuery<HealthInsuranceReceipts>(uow);
                    sentReceipts = receiptsQuery.Where(receipt => receipt.ProtocolNumber == protocolNumber).ToList();
                    CSVStatus resultStatus;
                    string resultFilename = GetCSVResponse(protocolNumber, out errorDescription, out resultStatus);

                    // Returning here disposes the unit of work without a commit, so receipts stay
                    // as they were until a later check.
                    if (resultStatus == CSVStatus.Pending)
                        return;
                    if (resultStatus == CSVStatus.Rejected)
                    {
                        MarkRowsWithError(sentReceipts, errorDescription);
                    }
                    else if (resultStatus == CSVStatus.AcceptedCompletely)
                    {
                        MarkRowsAsSentWithNoWarnings(sentReceipts);
                    }
                    else if (resultStatus == CSVStatus.AcceptedPartially && resultFilename != null)
                    {
                        string unzipFolder = Path.Combine(Path.GetTempPath(), "Ricevuta_" + protocolNumber);
                        UnzipFile(resultFilename, unzipFolder);
                        var files = Directory.GetFiles(unzipFolder);
                        FileHelperEngine<Receipts> engine = new FileHelperEngine<Receipts>();

                        foreach (var file in files)
                        {
                            List<HealthInsuranceReceipts> fileUnprocessedReceipts;
                            ProcessFile(file, engine, sentReceipts, out fileUnprocessedReceipts);
                            // A receipt counts as unprocessed only if no file mentions it. E.g.
                            // with receipts A, B and C, a first file naming A leaves {B, C}, and a
                            // second naming B leaves {B, C} ∩ {A, C} = {C}.
                            unprocessedReceipts = file == files[0] ? fileUnprocessedReceipts : unprocessedReceipts.Intersect(fileUnprocessedReceipts).ToList();
                            // Each CSV file is also opened with the program the system associates
                            // with it.
                            System.Diagnostics.Process.Start(file);
                        }

                        // Receipts that no file mentions are set to success, and their message is
                        // cleared.
                        foreach (HealthInsuranceReceipts saleRow in unprocessedReceipts)
                        {
                            saleRow.SendStatus = 1;
                            saleRow.ResultMessage = null;
                        }
                    }
                    uow.CommitChanges();
                }
                catch (Exception ex)
                {
                    // On any exception nothing is committed; the error goes to the shared handler
                    // instead of being thrown.
                    ErrorHandling.HandleException(ex);
                }
            }
        }

        /// <summary>
        /// Matches the CSV records to receipts by fiscal document number and writes their codes
        /// into each matched receipt. Every receipt with at least one record is removed from the
        /// returned unprocessed list.
        /// </summary>
        public void ProcessFile(string filePath,FileHelperEngine<Receipts> engine,List<HealthInsuranceReceipts> sentReceipts, out List<HealthInsuranceReceipts> unprocessedReceipts)
        {
            Receipts[] results = engine.ReadFile(filePath);
            unprocessedReceipts = new List<HealthInsuranceReceipts>(sentReceipts);
            foreach (HealthInsuranceReceipts saleRow in sentReceipts)
            {
                IEnumerable<Receipts> documentResults = results.Where(record => record.Documento_Fiscale_Numero == saleRow.DocumentFiscalNumber);
                if (!documentResults.Any()) continue;
                saleRow.ResultMessage = "";
                foreach (Receipts file in documentResults)
                {
                    saleRow.ResultMessage += file.Codice_Errore + ": " + file.Descrizione_Errore + " ";
                    // Codes starting with "W", or exactly "S017", give warning 3; other "S" codes
                    // give error 2; any other code leaves the status as it was. A later record can
                    // overwrite the status set by an earlier one.
                    if (file.Codice_Errore.StartsWith("W") || file.Codice_Errore == "S017")
                        saleRow.SendStatus = 3;
                    else if (file.Codice_Errore.StartsWith("S"))
                        saleRow.SendStatus = 2;
                }
                unprocessedReceipts.Remove(saleRow);
            }
        }

        /// <summary>
        /// Used when the outcome says there are no errors or warnings at all.
        /// </summary>
        private void MarkRowsAsSentWithNoWarnings(List<HealthInsuranceReceipts> sentReceipts)
        {
            foreach (HealthInsuranceReceipts saleRow in sentReceipts)
            {
                saleRow.SendStatus = 1;
                saleRow.ResultMessage = null;
            }
        }

        /// <summary>
        /// Used when the whole file was rejected: every receipt gets error status 2 and the same
        /// description.
        /// </summary>
        private void MarkRowsWithError(List<HealthInsuranceReceipts> receiptsToSend, string errorDescription)
        {
            foreach (HealthInsuranceReceipts saleRow in receiptsToSend)
            {
                saleRow.SendStatus = 2;
                saleRow.ResultMessage = errorDescription;
            }
        }

        /// <summary>
        /// Calls the PDF receipt service for a protocol and returns its raw output; settings must
        /// already be loaded.
        /// </summary>
        public TelleRen.ReceiptsPDFServiceReference.datiOutput CheckProtocolNumber(string protocolNumber)
        {
            TelleRen.ReceiptsPDFServiceReference.datiInput param = new TelleRen.ReceiptsPDFServiceReference.datiInput();
            param.pinCode = Defaults.EncryptRSAWithCertificate(settings.PIN);
            param.protocollo = protocolNumber;

            using (RicevutaPdf730Client client = new RicevutaPdf730Client())
            {
                if (settings.Environment == "T")
                    client.Endpoint.Address = new EndpointAddress(testPDFEndpoint);
                else if (settings.Environment == "P")
                    client.Endpoint.Address = new EndpointAddress(prodPDFEndpoint);

                BasicHttpBinding binding = (BasicHttpBinding)client.Endpoint.Binding;
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
                binding.Security.Transport.ClientCredentialType = HttpClientCredentialType.Basic;
                client.ClientCredentials.UserName.UserName = settings.User;
                client.ClientCredentials.UserName.Password = settings.Password;
                client.Endpoint.Behaviors.Add(new BasicAuthenticationBehavior(settings.User, settings.Password));

                TelleRen.ReceiptsPDFServiceReference.datiOutput result = client.RicevutaPdf(param);
                return result;
            }
        }

        /// <summary>
        /// Persists inserts, updates and deletes of the table according to each row's state.
        /// </summary>
        public void SaveData(HealthInsuranceCardDataSet.HealthInsuranceReceiptsDataTable dataTable)
        {
            HealthInsuranceReceiptsTableAdapter adapter = new HealthInsuranceReceiptsTableAdapter();
            adapter.Connection = new SqlConnection(Defaults.ConnectionString);
            adapter.Update(dataTable);
        }

        /// <summary>
        /// Outcome of a CSV check. Pending changes nothing. AcceptedCompletely marks every receipt
        /// as a success. AcceptedPartially means per-document results must be read from the
        /// downloaded file. Rejected marks every receipt as an error.
        /// </summary>
        public enum CSVStatus
        {
            Pending,
            AcceptedCompletely,
            AcceptedPartially,
            Rejected
        }

        /// <summary>
        /// Totals returned by SendSync, counted from the rows' SendStatus after sending.
        /// </summary>
        public class SendSyncResult
        {
            public int SuccessCount { get; set; }
            public int ErrorCount { get; set; }
            public int WarningCount { get; set; }
        }
    }
}
