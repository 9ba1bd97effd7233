/*
 * Builds electronic invoice XML files from store data and delivers them to a folder, to an e-mail
 * address or to a PEC mailbox over SMTP, then stamps each exported invoice with an export time.
 * LoadData fills a typed dataset through stored procedures, and every generator reads that shared
 * dataset afterwards, so LoadData must run before any export. GenerateXmlFiles picks the format
 * per call: when the seller has a French country code and is flagged as a French store it produces
 * one PDP UBL file per invoice, otherwise one FatturaPA file per customer row that carries all of
 * that customer's invoices. Each file gets a progressive string from the database, and the
 * delivery methods call UpdateInvoicesExportTime once a file is written or sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using DevExpress.XtraPrinting;
using MailKit.Net.Smtp;
using MimeKit;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Security.Authentication;
using DevExpress.Compression;
using TelleRen;
using ElectronicInvoice.DataSources;

namespace ElectronicInvoice
{
    #region ElectronicInvoice

    /// <summary>
    /// Holds the loaded dataset and does all file generation and delivery; a new instance is usable
    /// for export only after LoadData has put exactly one seller row into the dataset.
    /// </summary>
    public class ElectronicInvoiceData
    {
        /// <summary>
        /// The dataset every generator reads; LoadData replaces this reference with the caller's
        /// dataset, so both then share one instance.
        /// </summary>
        public DataSources.SpesometroDataSet spesometroDataSet;
        /// <summary>
        /// Overwritten for each item line in CreateBeniServizi from the per-store setting; after a
        /// generation run it holds the value read for the last line processed.
        /// </summary>
        private bool PosAllowIssueInvoicesForReceipts;

        /// <summary>
        /// Throws when the settings don't validate, so no instance exists without an initialized
        /// connection; a failure to create the sender row also escapes from here as the wrapped
        /// exception.
        /// </summary>
        public ElectronicInvoiceData()
        {
            // Connect to electronic invoices database
            if (EIApp.ValidateSettings())
                EIApp.InitTelleRen();
            else
                throw new Exception("Electronic invoice settings not found.");

            // Starts empty: until LoadData runs, GetSellerRow finds zero seller rows and every
            // generator throws.
            spesometroDataSet = new DataSources.SpesometroDataSet();

            //Add default EI row if necessary
            CreateEICompanySender();
        }
        //We need to add the e-invoice row after the corresponding internal row has been created
        public void CreateEICompanySender()
        {
            // Any failure of the stored procedure call, including a connection failure, is
            // rethrown as one exception whose message names the sender table.
            try
            {
                SqlCommand commandCreateEiCompanySender = new SqlCommand("CreateEICompanySender", new SqlConnection(EIApp.ConnectionString));
                commandCreateEiCompanySender.CommandType = System.Data.CommandType.StoredProcedure;
                // The procedure is scoped to the configured store only; the cash register is not
                // passed here.
                commandCreateEiCompanySender.Parameters.Add("@StoreId", SqlDbType.Int).Value = EIApp.StoreId;

                DatabaseOperations.SqlExecuteNonQuery(commandCreateEiCompanySender);
            }
            catch (Exception ex)
            {
                // The original exception is kept as the inner exception so the database error
                // stays visible to the caller.
                Exception userEx = new Exception("Could not create e-Invoice row in EICompaniesSenders", ex);
                throw userEx;
            }
        }
        /// <summary>
        /// Refreshes the seller row and the seven invoice tables for one date range; loadType is
        /// passed unchanged to the invoice procedure as a single character. The dataset is passed
        /// by ref and assigned to the field at the end, so the class keeps using the caller's
        /// instance.
        /// </summary>
        public void LoadData(ref DataSources.SpesometroDataSet dataSet, DateTime from, DateTime to, char loadType)
        {
            // The three tables get an EstablishmentFiscalCode string column (at most 50
            // characters) and the seller table a boolean IsFrenchStore column before Fill, so
            // those columns exist with fixed types whether or not the procedures return them;
            // IsFrenchStore() relies on this column.
            EnsureEstablishmentFiscalCodeColumn(dataSet.SpesometroRecordCedentePrestatoreDTE);
            EnsureEstablishmentFiscalCodeColumn(dataSet.SpesometroCessionarioDTE);
            EnsureEstablishmentFiscalCodeColumn(dataSet.SpesometroBodyFatturaDTE);
            EnsureBooleanColumn(dataSet.SpesometroRecordCedentePrestatoreDTE, "IsFrenchStore");

            // The seller procedure is filtered by store and cash register and runs with the
            // default command timeout.
            SqlCommand commandRecordCedentePrestatoreDTE = new SqlCommand("SpesometroRecordCedentePrestatoreDTE_1_14_11",
                                                                          new SqlConnection(EIApp.ConnectionString));
            commandRecordCedentePrestatoreDTE.CommandType = System.Data.CommandType.StoredProcedure;
            commandRecordCedentePrestatoreDTE.Parameters.Add("@StoreId", SqlDbType.Int).Value = EIApp.StoreId;
            commandRecordCedentePrestatoreDTE.Parameters.Add("@CashRegister", SqlDbType.Int).Value = EIApp.CashRegister;
            // Fill appends rows, so the table is cleared first; without this a second load would
            // add a second seller row and fail the count check below.
            dataSet.SpesometroRecordCedentePrestatoreDTE.Clear();

            SqlDataAdapter dataAdapterRecordCedentePrestatoreDTE = new SqlDataAdapter(commandRecordCedentePrestatoreDTE);
            dataAdapterRecordCedentePrestatoreDTE.Fill(dataSet.SpesometroRecordCedentePrestatoreDTE);
            // Exactly one seller row is required; zero or several rows stop the load here, before
            // the invoice tables are touched and before the field is reassigned.
            if (dataSet.SpesometroRecordCedentePrestatoreDTE.Rows.Count != 1)
                throw new Exception(String.Format("Invalid RecordCedentePrestatoreDTE. Row count:{0}", dataSet.SpesometroRecordCedentePrestatoreDTE.Rows.Count));

            SqlCommand commandInvoice = new SqlCommand("SpesometroRecordCessionarioDTE_1_15_4",
                                        new SqlConnection(EIApp.ConnectionString));
            commandInvoice.CommandType = System.Data.CommandType.StoredProcedure;
            // The invoice procedure returns several result sets for a whole date range, so it gets
            // a 300-second timeout instead of the default.
            commandInvoice.CommandTimeout = 300;
            commandInvoice.Parameters.Add("@StoreId", SqlDbType.Int).Value = EIApp.StoreId;
            commandInvoice.Parameters.Add("@CashRegister", SqlDbType.Int).Value = EIApp.CashRegister;
            // Only the date part is sent; any time of day on from or to is dropped.
            commandInvoice.Parameters.Add("@FromDate", SqlDbType.Date).Value = from.Date;
            commandInvoice.Parameters.Add("@ToDate", SqlDbType.Date).Value = to.Date;
            commandInvoice.Parameters.Add("@LoadType", SqlDbType.Char).Value = loadType;

            // All seven invoice tables are emptied before the multi-table fill, for the same
            // append reason as the seller table.
            dataSet.SpesometroDatiIVADTE.Clear();
            dataSet.SpesometroBeniServiziDTE.Clear();
            dataSet.SpesometroBodyFatturaDTE.Clear();
            dataSet.SpesometroCessionarioDTE.Clear();
            dataSet.SpesometroDatiPagamentoDTE.Clear();
            dataSet.SpesometroFatturaInizialeDTE.Clear();
            dataSet.SpesometroDDT.Clear();

            SqlDataAdapter dataAdapter = new SqlDataAdapter(commandInvoice);
            // With startRecord 0 and maxRecords 0 all rows are read, and the procedure's result
            // sets are mapped to the tables in the listed order: the first to the customer table,
            // the second to the invoice body table and so on, so this order must match the
            // procedure's output.
            dataAdapter.Fill(0, 0, dataSet.SpesometroCessionarioDTE, dataSet.SpesometroBodyFatturaDTE, dataSet.SpesometroDatiIVADTE, dataSet.SpesometroBeniServiziDTE,
                                dataSet.SpesometroDatiPagamentoDTE, dataSet.SpesometroFatturaInizialeDTE, dataSet.SpesometroDDT);
            // From here the field and the caller's variable reference the same dataset, so later
            // edits by the caller affect the next generation.
            this.spesometroDataSet = dataSet;
        }

        /// <summary>
        /// Writes files for every loaded customer; GenerateXmlFiles itself switches to PDP UBL
        /// files for an eligible French seller.
        /// </summary>
        public void ExportAllDataToDisc(string path)
        {
            //Electronic invoice
            List<ElectronicInvoiceFile> files = GenerateXmlFiles();
            // The path check happens in ProcessFilesToDisc, after all files have been generated
            // and progressives requested.
            ProcessFilesToDisc(files, path);
        }

        /// <summary>
        /// Forces PDP UBL generation; for a seller that fails the eligibility check the list is
        /// empty and nothing is written, though the path is still checked.
        /// </summary>
        public void ExportAllDataToPdpUblDisc(string path)
        {
            List<ElectronicInvoiceFile> files = GeneratePdpUblXmlFiles();
            ProcessFilesToDisc(files, path);
        }

        /// <summary>
        /// Chooses exactly one destination: the French path when the seller is PDP UBL eligible,
        /// otherwise the Italian one, and only the chosen path is checked, so the other may be
        /// null.
        /// </summary>
        public void ExportAllBatchDataToDisc(string italianPath, string frenchPath)
        {
            if (ShouldExportPdpUbl())
            {
                // The setting name passed here only shapes the error message when the path is
                // empty.
                ValidateExportPath(frenchPath, "BatchExportPathFR");
                ExportAllDataToPdpUblDisc(frenchPath);
                return;
            }

            ValidateExportPath(italianPath, "BatchExportPath");
            ExportAllDataToDisc(italianPath);
        }

        /// <summary>
        /// Same as ExportAllDataToDisc but restricted to the given customer rows, which should come
        /// from the loaded dataset because invoices are matched by their ContactId.
        /// </summary>
        public void ExporSelectedDataToDisc(string path, List<DataSources.SpesometroDataSet.SpesometroCessionarioDTERow> cessionarioRows)
        {
            //Electronic invoice
            List<ElectronicInvoiceFile> files = GenerateXmlFiles(cessionarioRows);
            ProcessFilesToDisc(files, path);
        }

        /// <summary>
        /// PDP UBL export of chosen customer rows; rows that fail the customer eligibility check
        /// are skipped without error.
        /// </summary>
        public void ExportSelectedDataToPdpUblDisc(string path, List<DataSources.SpesometroDataSet.SpesometroCessionarioDTERow> cessionarioRows)
        {
            List<ElectronicInvoiceFile> files = GeneratePdpUblXmlFiles(cessionarioRows);
            ProcessFilesToDisc(files, path);
        }

        /// <summary>
        /// Uses the same seller test as GenerateXmlFiles, so the suggested folder name matches the
        /// format that will be written.
        /// </summary>
        public string GetDefaultDiscExportFolderName()
        {
            return ShouldExportPdpUbl() ? "French PDP UBL" : "Fattura Elettronica";
        }

        /// <summary>
        /// Generates every file and sends them zipped in one e-mail; the format switch inside
        /// GenerateXmlFiles applies here too.
        /// </summary>
        public void ExportAllDataToMail(string emailAddress)
        {
            //Electronic invoice
            List<ElectronicInvoiceFile> files = GenerateXmlFiles();

            ProcessFilesToEmail(files, emailAddress);
        }

        /// <summary>
        /// Generates every file and sends them over the PEC SMTP server in batches; see
        /// ProcessFilesToPEC for connection and batching rules.
        /// </summary>
        public void ExportAllDataToPEC(string pECServerSmtp, int pECServerPort, string pECServerUsername, string pECServerPassword, bool pECServerEnableSSL, string pECSDIAddress)
        {
            //Electronic invoice
            List<ElectronicInvoiceFile> files = GenerateXmlFiles();

            ProcessFilesToPEC(files, pECServerSmtp, pECServerPort, pECServerUsername, pECServerPassword, pECServerEnableSSL, pECSDIAddress);
        }

        /// <summary>
        /// When the seller is PDP UBL eligible this returns the UBL files instead. Otherwise it
        /// builds one FatturaPA document per customer row, each holding one body per invoice of
        /// that customer, named from the transmitter country and code plus the progressive: for
        /// "IT", "01234567890" and progressive "00012" the name is "IT01234567890_00012.xml".
        /// </summary>
        public List<ElectronicInvoiceFile> GenerateXmlFiles(List<DataSources.SpesometroDataSet.SpesometroCessionarioDTERow> cessionarioRows = null)
        {
            if (ShouldExportPdpUbl())
            {
                return GeneratePdpUblXmlFiles(cessionarioRows);
            }

            // Fetched before the loop so a missing or duplicated seller row throws before any
            // progressive is requested; the header builders later read Rows[0] relying on this
            // check.
            DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow recordCedenteRow = GetSellerRow();

            // A null list means every customer row currently loaded, in table order.
            if (cessionarioRows == null)
            {
                //We create an electronic invoice file for each invoice
                cessionarioRows = this.spesometroDataSet.SpesometroCessionarioDTE.ToList();
            }

            List<ElectronicInvoiceFile> files = new List<ElectronicInvoiceFile>();
            foreach (DataSources.SpesometroDataSet.SpesometroCessionarioDTERow cessionarioRow in cessionarioRows)
            {
                // A new progressive is requested from the database for each customer row, and the
                // same value goes both into ProgressivoInvio and into the file name.
                string progressive = GetNextEIProgressive();
                FatturaElettronica.FatturaElettronicaType fe = CreateFatturaElettronica(cessionarioRow, progressive);

                // Serialized as UTF-8 bytes; the file holds the bytes in memory until delivery
                // writes or attaches them.
                byte[] fileContent = XmlManager<FatturaElettronica.FatturaElettronicaType>.Serialize(fe, XmlManager<FatturaElettronica.FatturaElettronicaType>.EncodingType.Utf8);
                string idCodiceTransmittente = recordCedenteRow.IdCodiceTransmittente;
                string idPaeseTransmittente = recordCedenteRow.IdPaeseTransmittente;
                // The file date is the date of the customer's first invoice body, so each customer
                // row needs at least one matching invoice row; with none, index 0 throws. An
                // unparseable invoice date arrives here as DateTime.MinValue.
                DateTime invoiceDate = fe.FatturaElettronicaBody[0].DatiGenerali.DatiGeneraliDocumento.Data;
                // The file records the customer row's InvoiceId; UpdateInvoicesExportTime widens
                // that to all invoices of the customer in this format.
                ElectronicInvoiceFile file = new ElectronicInvoiceFile(String.Format("{0}{1}_{2}.xml", idPaeseTransmittente, idCodiceTransmittente, progressive)
                                                        , fileContent, invoiceDate, cessionarioRow.InvoiceId);
                files.Add(file);
            }
            return files;
        }

        /// <summary>
        /// Produces one UBL file per invoice rather than per customer. An ineligible seller gives
        /// an empty list, customers that are not French legal persons are skipped, and each
        /// customer's invoices are written in date order, then by number.
        /// </summary>
        public List<ElectronicInvoiceFile> GeneratePdpUblXmlFiles(List<DataSources.SpesometroDataSet.SpesometroCessionarioDTERow> cessionarioRows = null)
        {
            // A null list means every loaded customer row, as in GenerateXmlFiles.
            if (cessionarioRows == null)
            {
                cessionarioRows = this.spesometroDataSet.SpesometroCessionarioDTE.ToList();
            }

            List<ElectronicInvoiceFile> files = new List<ElectronicInvoiceFile>();
            // Checked after the default list is built, so a non-French seller gets an empty list
            // without touching the customers.
            if (!IsPdpUblEligibleSeller())
            {
                return files;
            }

            // Invoice ids already turned into files; several customer rows with the same ContactId
            // would otherwise match the same invoices again and produce duplicate files.
            HashSet<Guid> exportedInvoices = new HashSet<Guid>();
            // One exporter instance is shared by all invoices of this call and reads the same
            // loaded dataset.
            PdpUblInvoiceExporter pdpUblExporter = new PdpUblInvoiceExporter(spesometroDataSet);
            foreach (DataSources.SpesometroDataSet.SpesometroCessionarioDTERow clientRow in cessionarioRows)
            {
                // Physical persons, rows with a null IsLegalPerson and non-French customers
                // produce no file.
                if (!IsPdpUblEligibleCustomer(clientRow))
                {
                    continue;
                }

                // Invoice rows with a null ContactId never match. Numbers compare as strings, and
                // a null number sorts as "" ahead of others on the same date; for example "10"
                // comes before "9" on the same day.
                IEnumerable<DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow> invoiceRows = spesometroDataSet.SpesometroBodyFatturaDTE
                    .Cast<DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow>()
                    .Where(row => !row.IsContactIdNull() && row.ContactId == clientRow.ContactId)
                    .OrderBy(row => PdpUblInvoiceExporter.GetInvoiceDate(row))
                    .ThenBy(row => row.IsNumeroNull() ? "" : row.Numero);

                foreach (DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow in invoiceRows)
                {
                    // HashSet.Add returns false for an id already seen, so each invoice is
                    // exported once per call.
                    if (!exportedInvoices.Add(invoiceRow.InvoiceId))
                    {
                        continue;
                    }

                    // The progressive is requested only after the duplicate check, so skipped
                    // invoices consume no number.
                    string progressive = GetNextEIProgressive();
                    byte[] fileContent = pdpUblExporter.CreateXml(clientRow, invoiceRow);
                    DateTime invoiceDate = PdpUblInvoiceExporter.GetInvoiceDate(invoiceRow);
                    string fileName = pdpUblExporter.CreateFileName(invoiceRow, progressive);
                    files.Add(new ElectronicInvoiceFile(fileName, fileContent, invoiceDate, invoiceRow.InvoiceId));
                }
            }

            return files;
        }

        /// <summary>
        /// Writes each file straight into path, overwriting any existing file of the same name, and
        /// marks the invoice exported right after its own write. If a write fails midway, files
        /// already written stay on disk and keep their export time.
        /// </summary>
        public void ProcessFilesToDisc(List<ElectronicInvoiceFile> files, string path)
        {
            // A null or empty path throws before anything is written.
            ValidateExportPath(path, "Path");

            string zipDirectory = $@"{Path.GetTempPath()}Fattura Elettronica";
            try
            {
                //We save all files
                foreach (ElectronicInvoiceFile file in files)
                {
                    // The folder and file name are joined with a backslash.
                    string filepath = $@"{path}\{file.Filename}";
                    File.WriteAllBytes(filepath, file.FileContent);

                    // Marking happens per file, before the next file is written, so the stored
                    // export times follow the write order.
                    this.UpdateInvoicesExportTime(file.InvoiceId);

                    // Each saved path is logged under the "EInvoice" category.
                    LogHandling.LogMessageToDisk("Saved file " + filepath, "EInvoice");
                }
            }
            finally
            {
                //Finally we remove the working directory. So we keep the disk as clean as possible
                try
                {
                    if (Directory.Exists(zipDirectory))
                        Directory.Delete(zipDirectory, true);
                }
                catch (Exception ex)
                {
                    // Cleanup errors are only logged so they never replace the outcome of the
                    // export itself.
                    LogHandling.LogMessageToDisk(ex.Message, "EInvoice");
                }
            }
        }

        /// <summary>
        /// Writes the files into a temporary folder grouped by invoice date, zips that folder,
        /// mails the zip as one attachment and only then marks the invoices exported. If sending
        /// throws, no invoice is marked, and the temporary folder is removed either way.
        /// </summary>
        public void ProcessFilesToEmail(List<ElectronicInvoiceFile> files, string emailAddress)
        {
            // Both null and empty addresses are rejected before any file is written.
            if (String.IsNullOrEmpty(emailAddress))
            {
                throw new Exception("emailAddress cannot be null");
            }

            // A fixed folder under the user's temp path; it is deleted as a whole in the finally
            // block.
            string zipDirectory = $@"{Path.GetTempPath()}Fattura Elettronica";
            try
            {
                //Must zip. And send mail TelleRen
                foreach (ElectronicInvoiceFile file in files)
                {
                    //Save with datetime path
                    DirectoryInfo dirInfo = Directory.CreateDirectory($@"{zipDirectory}\{file.InvoiceDate:dd-MM-yyyy}");
                    // The folder is named from the invoice date as two-digit day, two-digit month
                    // and four-digit year, so files with the same invoice date share a folder and
                    // CreateDirectory simply returns the existing one.
                    File.WriteAllBytes($@"{dirInfo.FullName}\{file.Filename}", file.FileContent);
                }

                // The zip is saved inside the folder being zipped; the timestamp down to seconds
                // keeps the name unique per run.
                string zipFilename = $@"{zipDirectory}\FatturaElettronica{DateTime.Now:dd-MM-yyyy HHmmss}.zip";
                using (ZipArchive zip = new ZipArchive())
                {
                    // The folder's contents are captured when AddDirectory runs, before the zip
                    // file exists, and appear inside the archive under the root
                    // "FattureElettroniche".
                    zip.AddDirectory(zipDirectory, "FattureElettroniche");
                    zip.Save(zipFilename);
                }

                // The whole archive is read into memory so the attachment stream does not hold the
                // file, which lets the finally block delete the folder.
                byte[] zipBytes = File.ReadAllBytes(zipFilename);
                using (MemoryStream ms = new MemoryStream(zipBytes))
                {
                    // The attachment always carries the fixed name "FattureElettroniche.zip",
                    // whatever name the zip had on disk.
                    System.Net.Mail.Attachment mailAttachment
                        = new System.Net.Mail.Attachment(ms, "FattureElettroniche.zip", "application/zip");
                    System.Net.Mail.Attachment[] attachments = new System.Net.Mail.Attachment[] { mailAttachment };
                    // Subject is "Fattura Elettronica" with an empty body; SendMail is expected to
                    // throw on failure, which skips the marking loop below.
                    Email email = new Email(emailAddress, "Fattura Elettronica", "", attachments);
                    email.SendMail();
                }

                //Update the export time for all invoices
                foreach (ElectronicInvoiceFile file in files)
                {
                    // Runs only after SendMail returned, so a failed send leaves every invoice
                    // unmarked and ready to be sent again.
                    this.UpdateInvoicesExportTime(file.InvoiceId);
                }
            }
            finally
            {
                //Finally we remove the working directory. So we keep the disk as clean as possible
                try
                {
                    // Deleting recursively also removes the zip and every dated subfolder.
                    if (Directory.Exists(zipDirectory))
                        Directory.Delete(zipDirectory, true);
                }
                catch (Exception ex)
                {
                    LogHandling.LogMessageToDisk(ex.Message, "EInvoice");
                }
            }
        }

        /// <summary>
        /// Sends the files to the given SDI address as XML attachments, at most 100 per message,
        /// over one authenticated connection. Export times are written only after all batches are
        /// sent and the client has disconnected, so an exception in any batch leaves every invoice
        /// unmarked, including those in batches already sent.
        /// </summary>
        public void ProcessFilesToPEC(List<ElectronicInvoiceFile> files, string pECServerSmtp, int pECServerPort, string pECServerUsername, string pECServerPassword, bool pECServerEnableSSL, string pECSDIAddress)
        {
            // A null or empty list throws before any connection is made.
            if (files == null || files.Count == 0)
                throw new Exception("files must contain at least 1 invoice");

            if (String.IsNullOrEmpty(pECServerSmtp))
            {
                throw new Exception("PECServerSmtp cannot be null");
            }

            // Batch size: 250 files give messages starting at 0, 100 and 200, carrying 100, 100
            // and 50 attachments.
            int invoicesPerEmail = 100;

            // Sets the process-wide default protocol for the .NET ServicePoint classes; the
            // MailKit client below is set separately.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // The using block disposes the client even if connecting, authenticating or a send
            // throws.
            using (var smtpClient = new SmtpClient())
            {
                // enable ssl
                smtpClient.SslProtocols = SslProtocols.Tls12;
                // accept only valid SSL certificates
                smtpClient.ServerCertificateValidationCallback = (s, c, h, e) => e == SslPolicyErrors.None;

                // SslOnConnect opens TLS immediately when pECServerEnableSSL is true; otherwise
                // STARTTLS is used only if the server offers it, so the session may stay
                // unencrypted.
                smtpClient.Connect(pECServerSmtp, pECServerPort, pECServerEnableSSL ? MailKit.Security.SecureSocketOptions.SslOnConnect : MailKit.Security.SecureSocketOptions.StartTlsWhenAvailable);
                // Authentication failures throw here, before any message is built.
                smtpClient.Authenticate(pECServerUsername, pECServerPassword);

                for (int i = 0; i < files.Count; i += invoicesPerEmail)
                {
                    MimeMessage message = new MimeMessage();

                    // The username serves both as display name and as sender address, so it must
                    // be a full mailbox address.
                    message.From.Add(new MimeKit.MailboxAddress(pECServerUsername, pECServerUsername));
                    // The SDI address likewise serves as both name and address of the only
                    // recipient.
                    message.To.Add(new MimeKit.MailboxAddress(pECSDIAddress, pECSDIAddress));
                    message.Subject = "Fatture";

                    BodyBuilder bodyBuilder = new BodyBuilder();
                    // Body text counts the attachments in this batch: for the last batch of 250
                    // files, Math.Min(100, 250 - 200) gives "Invio 50 fatture".
                    bodyBuilder.TextBody = string.Format("Invio {0} fatture", Math.Min(invoicesPerEmail, files.Count - i));

                    // Both bounds are needed: the first stops at the batch size, the second at the
                    // end of the list for a short last batch.
                    for (int j = i; j < (i + invoicesPerEmail) && j < files.Count; j++)
                    {
                        ElectronicInvoiceFile file = files[j];
                        // Each attachment is sent as text/xml under the file's own name.
                        ContentType contentType = new ContentType("text", "xml");
                        bodyBuilder.Attachments.Add(file.Filename, file.FileContent, contentType);
                    }

                    message.Body = bodyBuilder.ToMessageBody();

                    // Messages are sent one batch at a time over the same authenticated session.
                    smtpClient.Send(message);
                }

                // Passing true asks the client to end the SMTP session cleanly before the socket
                // closes.
                smtpClient.Disconnect(true);
            }

            // Reached only when every batch went out, so all files are marked together.
            foreach (ElectronicInvoiceFile file in files)
            {
                this.UpdateInvoicesExportTime(file.InvoiceId);
            }
        }
        #region Next EI progressive
        /// <summary>
        /// Asks the database for the store's next progressive and returns it as a string; the value
        /// is requested once per generated file. A DBNull result would fail the string cast.
        /// </summary>
        private string GetNextEIProgressive()
        {
            // No connection is set on this command; the call goes through
            // DatabaseOperations.SqlExecuteScalar.
            SqlCommand commandScript = new SqlCommand("GetNextEIProgressiveAndIncrement");
            commandScript.CommandType = CommandType.StoredProcedure;
            commandScript.Parameters.AddWithValue("@StoreId", EIApp.StoreId);
            return (string)DatabaseOperations.SqlExecuteScalar(commandScript);
        }
        #endregion

        /// <summary>
        /// This one test decides the format in GenerateXmlFiles, the batch destination, the default
        /// folder name and how widely UpdateInvoicesExportTime marks invoices, so changing it
        /// changes all four together.
        /// </summary>
        private bool ShouldExportPdpUbl()
        {
            return IsPdpUblEligibleSeller();
        }

        /// <summary>
        /// Both conditions are required: a seller with code "FR" but a false or missing
        /// IsFrenchStore flag still exports FatturaPA.
        /// </summary>
        private bool IsPdpUblEligibleSeller()
        {
            return IsFrenchCountryCode(GetSellerCountryCode()) && IsFrenchStore();
        }

        /// <summary>
        /// Only a non-null customer row whose IsLegalPerson is set and true and whose country
        /// resolves to "FR" qualifies; a null IsLegalPerson is tested first so the typed accessor
        /// is never read on DBNull.
        /// </summary>
        private static bool IsPdpUblEligibleCustomer(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow)
        {
            return customerRow != null && !customerRow.IsIsLegalPersonNull()
                && customerRow.IsLegalPerson && IsFrenchCountryCode(GetCustomerCountryCode(customerRow));
        }

        /// <summary>
        /// Returns false when the column is absent or the value is DBNull; otherwise the stored
        /// value is converted to a boolean.
        /// </summary>
        private bool IsFrenchStore()
        {
            // Goes through GetSellerRow, so this throws unless exactly one seller row is loaded.
            DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow sellerRow = GetSellerRow();
            return sellerRow.Table.Columns.Contains("IsFrenchStore") && !sellerRow.IsNull("IsFrenchStore")
                && Convert.ToBoolean(sellerRow["IsFrenchStore"]);
        }

        /// <summary>
        /// Country comes from the first non-blank of IdPaese, NazioneSede and IdPaeseTransmittente:
        /// a null IdPaese and a NazioneSede of " fr " give "FR".
        /// </summary>
        private string GetSellerCountryCode()
        {
            DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow sellerRow = GetSellerRow();
            return NormalizeCountryCode(FirstNonEmpty(
                sellerRow.IsIdPaeseNull() ? null : sellerRow.IdPaese,
                sellerRow.IsNazioneSedeNull() ? null : sellerRow.NazioneSede,
                sellerRow.IsIdPaeseTransmittenteNull() ? null : sellerRow.IdPaeseTransmittente));
        }

        /// <summary>
        /// Same fallback as for the seller but with only IdPaese and NazioneSede; a customer with
        /// both blank gets null and is never French.
        /// </summary>
        private static string GetCustomerCountryCode(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow customerRow)
        {
            return NormalizeCountryCode(FirstNonEmpty(
                customerRow.IsIdPaeseNull() ? null : customerRow.IdPaese,
                customerRow.IsNazioneSedeNull() ? null : customerRow.NazioneSede));
        }

        /// <summary>
        /// The code is normalized again, so callers may pass raw values; null or blank gives null,
        /// which never equals "FR".
        /// </summary>
        private static bool IsFrenchCountryCode(string countryCode)
        {
            return string.Equals(NormalizeCountryCode(countryCode), "FR", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Throws for zero or several seller rows, so every caller works with exactly one; the row
        /// is returned as the typed seller row.
        /// </summary>
        private DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow GetSellerRow()
        {
            if (spesometroDataSet.SpesometroRecordCedentePrestatoreDTE.Rows.Count != 1)
                throw new Exception(String.Format("Invalid RecordCedentePrestatoreDTE. Row count:{0}", spesometroDataSet.SpesometroRecordCedentePrestatoreDTE.Rows.Count));

            return spesometroDataSet.SpesometroRecordCedentePrestatoreDTE.Rows[0] as DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow;
        }

        /// <summary>
        /// Blank or null becomes null; anything else is trimmed and upper-cased with the invariant
        /// culture, so " it " becomes "IT".
        /// </summary>
        private static string NormalizeCountryCode(string countryCode)
        {
            return string.IsNullOrWhiteSpace(countryCode) ? null : countryCode.Trim().ToUpperInvariant();
        }

        /// <summary>
        /// Returns the first argument that is not null or whitespace, trimmed; when all are blank,
        /// or no arguments are passed, it returns null.
        /// </summary>
        private static string FirstNonEmpty(params string[] values)
        {
            foreach (string value in values)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    return value.Trim();
                }
            }

            return null;
        }

        /// <summary>
        /// Adds a string column of at most 50 characters only when the table lacks it, so repeated
        /// loads keep the existing column.
        /// </summary>
        private static void EnsureEstablishmentFiscalCodeColumn(DataTable table)
        {
            if (table.Columns.Contains("EstablishmentFiscalCode")) return;
            DataColumn column = table.Columns.Add("EstablishmentFiscalCode", typeof(string));
            column.MaxLength = 50;
        }

        /// <summary>
        /// Adds a boolean column under the given name only when absent; a column that already
        /// exists keeps its current type.
        /// </summary>
        private static void EnsureBooleanColumn(DataTable table, string columnName)
        {
            if (table.Columns.Contains(columnName)) return;
            table.Columns.Add(columnName, typeof(bool));
        }

        /// <summary>
        /// Rejects null and empty paths; a path of spaces passes this check.
        /// </summary>
        private static void ValidateExportPath(string path, string settingName)
        {
            if (String.IsNullOrEmpty(path))
            {
                throw new Exception(settingName + " cannot be null");
            }
        }
        #region FatturaElettronica

        // Fattura Elettronica Address: http://www.fatturapa.gov.it/export/fatturazione/it/a-1.htm
        private FatturaElettronica.FatturaElettronicaType CreateFatturaElettronica(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow clientRow
            , string progressive)
        {
            // All invoice body rows of this customer are matched by ContactId, so one FatturaPA
            // document carries every invoice of the customer, one body each, in Select order.
            DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow[] invoiceRows = this.spesometroDataSet.SpesometroBodyFatturaDTE.Select($@"ContactId = '{clientRow.ContactId}'") as DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow[];

            FatturaElettronica.FatturaElettronicaType fe = new FatturaElettronica.FatturaElettronicaType();

            // The header is built once per document from the single seller row and this customer
            // row.
            FatturaElettronica.FatturaElettronicaHeaderType header = CreateFatturaElettronicaHeader(clientRow, progressive);
            fe.FatturaElettronicaHeader = header;

            //Body
            fe.FatturaElettronicaBody = new FatturaElettronica.FatturaElettronicaBodyType[invoiceRows.Length];
            for (int i = 0; i < invoiceRows.Length; i++)
            {
                // Bodies follow the order of the matched rows, and body 0 supplies the file's
                // invoice date in GenerateXmlFiles.
                fe.FatturaElettronicaBody[i] = CreateFatturaElettronicaBody(invoiceRows[i]);
            }

            //Attributes
            fe.versione = clientRow.CodiceDestinatario.Length == 6 ?
                    FatturaElettronica.FormatoTrasmissioneType.FPA12 : FatturaElettronica.FormatoTrasmissioneType.FPR12;

            // versione is set by the same six-character test on CodiceDestinatario that chooses
            // FormatoTrasmissione in the header.
            return fe;
        }

        /// <summary>
        /// Combines transmission data, seller data and customer data into one header; each part
        /// reads its own rows, so the call order does not matter.
        /// </summary>
        private FatturaElettronica.FatturaElettronicaHeaderType CreateFatturaElettronicaHeader(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow clientRow, string progressive)
        {
            FatturaElettronica.FatturaElettronicaHeaderType fatturaElettronicaHeader = new FatturaElettronica.FatturaElettronicaHeaderType();

            FatturaElettronica.DatiTrasmissioneType datiTrasmissione = CreateDatiTransmissione(clientRow, progressive);
            FatturaElettronica.CedentePrestatoreType cedentePrestatore = CreateCedentePrestatore();
            FatturaElettronica.CessionarioCommittenteType cessionarioCommittente = CreateCessionarioCommittente(clientRow);

            fatturaElettronicaHeader.DatiTrasmissione = datiTrasmissione;
            fatturaElettronicaHeader.CedentePrestatore = cedentePrestatore;
            fatturaElettronicaHeader.CessionarioCommittente = cessionarioCommittente;

            return fatturaElettronicaHeader;
        }

        #region FatturaElettronicaHeader

        /// <summary>
        /// Reads Rows[0] directly and relies on GetSellerRow having confirmed a single seller row
        /// earlier in GenerateXmlFiles.
        /// </summary>
        private FatturaElettronica.DatiTrasmissioneType CreateDatiTransmissione(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow row, string progressive)
        {
            DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow recordCedenteRow = (this.spesometroDataSet.SpesometroRecordCedentePrestatoreDTE.Rows[0] as DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow);

            FatturaElettronica.DatiTrasmissioneType datiTrasmissioneType = new FatturaElettronica.DatiTrasmissioneType();
            // The transmitter identity comes from the seller row's transmitter fields, not its VAT
            // fields.
            datiTrasmissioneType.IdTrasmittente = new FatturaElettronica.IdFiscaleType()
            {
                IdCodice = recordCedenteRow.IdCodiceTransmittente,
                IdPaese = recordCedenteRow.IdPaeseTransmittente
            };
            datiTrasmissioneType.ProgressivoInvio = progressive; // Progressive number assigned by transmitter, can be max 5 digits. This must be unique as it identifies the invoice that was sent.
            // A six-character CodiceDestinatario selects FPA12 and any other length FPR12:
            // "ABC123" gives FPA12, "ABC1234" gives FPR12.
            datiTrasmissioneType.FormatoTrasmissione = row.CodiceDestinatario.Length == 6 ?
                FatturaElettronica.FormatoTrasmissioneType.FPA12 : FatturaElettronica.FormatoTrasmissioneType.FPR12;

            datiTrasmissioneType.CodiceDestinatario = row.CodiceDestinatario; // The SDI code of the invoice receiver, can be max 7 characters.

            // The contacts block is emitted only if an email or a phone is present; a missing one
            // of the two stays null.
            if (!recordCedenteRow.IsEmailTransmittenteNull() || !recordCedenteRow.IsTelefonoTransmittenteNull())
            {
                datiTrasmissioneType.ContattiTrasmittente = new FatturaElettronica.ContattiTrasmittenteType()
                {
                    Email = recordCedenteRow.IsEmailTransmittenteNull() ? null : recordCedenteRow.EmailTransmittente,
                    Telefono = recordCedenteRow.IsTelefonoTransmittenteNull() ? null : recordCedenteRow.TelefonoTransmittente
                };
            }

            // PECDestinatario is left null when the customer row has none, so the element is
            // omitted.
            datiTrasmissioneType.PECDestinatario = row.IsPECDestinatarioNull() ? null : row.PECDestinatario;

            return datiTrasmissioneType;
        }

        /// <summary>
        /// Builds the seller block from the single seller row: VAT id, optional CodiceFiscale, the
        /// company name as the only Anagrafica entry, the tax regime from settings and the
        /// registered address, with each null address field left null.
        /// </summary>
        private FatturaElettronica.CedentePrestatoreType CreateCedentePrestatore()
        {
            DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow recordCedenteRow = (this.spesometroDataSet.SpesometroRecordCedentePrestatoreDTE.Rows[0] as DataSources.SpesometroDataSet.SpesometroRecordCedentePrestatoreDTERow);
            // ItemsElementName and Items are parallel arrays, so element names and values pair up
            // by position.
            FatturaElettronica.CedentePrestatoreType cedentePrestatore = new FatturaElettronica.CedentePrestatoreType()
            {
                DatiAnagrafici = new FatturaElettronica.DatiAnagraficiCedenteType()
                {
                    IdFiscaleIVA = new FatturaElettronica.IdFiscaleType()
                    {
                        IdPaese = recordCedenteRow.IdPaese,
                        IdCodice = recordCedenteRow.IdCodice
                    },
                    CodiceFiscale = recordCedenteRow.IsCodiceFiscaleNull() ? null : recordCedenteRow.CodiceFiscale,
                    Anagrafica = new FatturaElettronica.AnagraficaType()
                    {
                        ItemsElementName = new FatturaElettronica.ItemsChoiceType[] { FatturaElettronica.ItemsChoiceType.Denominazione },
                        Items = new string[]{ recordCedenteRow.Denominazione }
                    },
                    RegimeFiscale = GetRegimeFiscale()
                },
                Sede = new FatturaElettronica.IndirizzoType()
                {
                    Indirizzo = recordCedenteRow.IsIndirizzoSedeNull() ? null : recordCedenteRow.IndirizzoSede,
                    NumeroCivico = recordCedenteRow.IsNumeroCivicoSedeNull() ? null : recordCedenteRow.NumeroCivicoSede,
                    CAP = recordCedenteRow.IsCAPSedeNull() ? null : recordCedenteRow.CAPSede,
                    Comune = recordCedenteRow.IsComuneSedeNull() ? null : recordCedenteRow.ComuneSede,
                    Provincia = recordCedenteRow.IsProvinciaSedeNull() ? null : recordCedenteRow.ProvinciaSede,
                    Nazione = recordCedenteRow.IsNazioneSedeNull() ? null : recordCedenteRow.NazioneSede
                }
            };

            // Contatti is added only when at least one of email, fax or phone is set; the others
            // stay null.
            if (!recordCedenteRow.IsEmailSedeNull() || !recordCedenteRow.IsFaxSedeNull() || !recordCedenteRow.IsTelefonoSedeNull())
            {
                cedentePrestatore.Contatti = new FatturaElettronica.ContattiType()
                {
                    Email = recordCedenteRow.IsEmailSedeNull() ? null : recordCedenteRow.EmailSede,
                    Fax = recordCedenteRow.IsFaxSedeNull() ? null : recordCedenteRow.FaxSede,
                    Telefono = recordCedenteRow.IsTelefonoSedeNull() ? null : recordCedenteRow.TelefonoSede
                };
            }

            return cedentePrestatore;
        }

        /// <summary>
        /// Reads the "TaxRegime" setting from the database each time a seller block is built,
        /// registering "RF01" as its default; the string maps to the enum member of the same name.
        /// </summary>
        private FatturaElettronica.RegimeFiscaleType GetRegimeFiscale()
        {
            string setting = SettingsHelper.GetSettingFromDataBase("TaxRegime", null,
                        "Specify the fiscal regime of the store when electronic invoices are created", "RF01"
                        , false, null, null, null);
            switch (setting)
            {
                case "RF01":
                    return FatturaElettronica.RegimeFiscaleType.RF01;
                case "RF02":
                    return FatturaElettronica.RegimeFiscaleType.RF02;
                case "RF04":
                    return FatturaElettronica.RegimeFiscaleType.RF04;
                case "RF05":
                    return FatturaElettronica.RegimeFiscaleType.RF05;
                case "RF06":
                    return FatturaElettronica.RegimeFiscaleType.RF06;
                case "RF07":
                    return FatturaElettronica.RegimeFiscaleType.RF07;
                case "RF08":
                    return FatturaElettronica.RegimeFiscaleType.RF08;
                case "RF09":
                    return FatturaElettronica.RegimeFiscaleType.RF09;
                case "RF10":
                    return FatturaElettronica.RegimeFiscaleType.RF10;
                case "RF11":
                    return FatturaElettronica.RegimeFiscaleType.RF11;
                case "RF12":
                    return FatturaElettronica.RegimeFiscaleType.RF12;
                case "RF13":
                    return FatturaElettronica.RegimeFiscaleType.RF13;
                case "RF14":
                    return FatturaElettronica.RegimeFiscaleType.RF14;
                case "RF15":
                    return FatturaElettronica.RegimeFiscaleType.RF15;
                case "RF16":
                    return FatturaElettronica.RegimeFiscaleType.RF16;
                case "RF17":
                    return FatturaElettronica.RegimeFiscaleType.RF17;
                case "RF18":
                    return FatturaElettronica.RegimeFiscaleType.RF18;
                case "RF19":
                    return FatturaElettronica.RegimeFiscaleType.RF19;
                // Any value without a case, including null, falls back to RF01.
                default:
                    return FatturaElettronica.RegimeFiscaleType.RF01;
            }
        }

        /// <summary>
        /// Builds the customer block. Legal persons get a VAT id unless IdCodice is "-", in which
        /// case CodiceFiscale is used; physical persons get first and last name plus CodiceFiscale,
        /// which moves into the VAT id when the customer's country is set and is not "IT".
        /// </summary>
        private FatturaElettronica.CessionarioCommittenteType CreateCessionarioCommittente(DataSources.SpesometroDataSet.SpesometroCessionarioDTERow clientRow)
        {
            FatturaElettronica.CessionarioCommittenteType cc = new FatturaElettronica.CessionarioCommittenteType();
            cc.DatiAnagrafici = new FatturaElettronica.DatiAnagraficiCessionarioType();

            // IsLegalPerson is read without a null test, so a DBNull value in this column throws
            // from the typed accessor.
            if (clientRow.IsLegalPerson)
            {
                // Legal person
                if (clientRow.IdCodice != "-")
                {
                    // Only the VAT id is set in this branch; CodiceFiscale stays unset for a legal
                    // person with a real IdCodice.
                    cc.DatiAnagrafici.IdFiscaleIVA = new FatturaElettronica.IdFiscaleType()
                    {
                        IdCodice = clientRow.IdCodice,
                        IdPaese = clientRow.IdPaese
                    };
                }
                else
                {
                    // "-" in IdCodice marks a legal person without a VAT number, so the tax code
                    // is sent instead.
                    cc.DatiAnagrafici.CodiceFiscale = clientRow.IsCodiceFiscaleNull() ? null : clientRow.CodiceFiscale;
                }

                cc.DatiAnagrafici.Anagrafica = new FatturaElettronica.AnagraficaType()
                {
                    ItemsElementName = new FatturaElettronica.ItemsChoiceType[] { FatturaElettronica.ItemsChoiceType.Denominazione },
                    Items = new string[] { clientRow.Denominazione }
                };
            }
            else
            {
                // Physical person
                cc.DatiAnagrafici.Anagrafica = new FatturaElettronica.AnagraficaType()
                {
                    ItemsElementName = new FatturaElettronica.ItemsChoiceType[] { FatturaElettronica.ItemsChoiceType.Nome
                                                                                  , FatturaElettronica.ItemsChoiceType.Cognome },
                    Items = new string[] { clientRow.Nome, clientRow.Cognome }
                };
                // Costumer has a tax number (and no VAT no)
                cc.DatiAnagrafici.CodiceFiscale = clientRow.IsCodiceFiscaleNull() ? null : clientRow.CodiceFiscale;

                // A null IdPaese keeps the CodiceFiscale as is; only a set, non-"IT" country
                // triggers the move.
                if (!clientRow.IsCodiceFiscaleNull() && !clientRow.IsIdPaeseNull() && clientRow.IdPaese != "IT")
                {
                    // Cliente foreign person
                    cc.DatiAnagrafici.CodiceFiscale = null;
                    // Example: IdPaese "DE" with CodiceFiscale "X1" gives IdFiscaleIVA IdPaese
                    // "DE", IdCodice "X1" and no CodiceFiscale.
                    cc.DatiAnagrafici.IdFiscaleIVA = new FatturaElettronica.IdFiscaleType()
                    {
                        IdCodice = clientRow.CodiceFiscale,
                        IdPaese = clientRow.IdPaese
                    };
                }
            }

            // The address is copied field by field, with each null column left null.
            cc.Sede = new FatturaElettronica.IndirizzoType()
            {
                Indirizzo = clientRow.IsIndirizzoSedeNull() ? null : clientRow.IndirizzoSede,
                NumeroCivico = clientRow.IsNumeroCivicoSedeNull() ? null : clientRow.NumeroCivicoSede,
                CAP = clientRow.IsCAPSedeNull() ? null : clientRow.CAPSede,
                Comune = clientRow.IsComuneSedeNull() ? null : clientRow.ComuneSede,
                Provincia = clientRow.IsProvinciaSedeNull() ? null : clientRow.ProvinciaSede,
                Nazione = clientRow.IsNazioneSedeNull() ? null : clientRow.NazioneSede
            };

            return cc;
        }

        #endregion

        #region FatturaElettronicaBody

        /// <summary>
        /// One body per invoice row, made of general data, line items with VAT summaries and a
        /// single payment block.
        /// </summary>
        private FatturaElettronica.FatturaElettronicaBodyType CreateFatturaElettronicaBody(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            FatturaElettronica.FatturaElettronicaBodyType feBody = new FatturaElettronica.FatturaElettronicaBodyType();
            FatturaElettronica.DatiGeneraliType datiGenerali = CreateDatiGenerali(invoiceRow);
            FatturaElettronica.DatiBeniServiziType datiBeniServizi = CreateBeniServizi(invoiceRow);
            FatturaElettronica.DatiPagamentoType[] datiPagamenti = CreatePagamenti(invoiceRow);

            feBody.DatiGenerali = datiGenerali;
            feBody.DatiBeniServizi = datiBeniServizi;
            feBody.DatiPagamento = datiPagamenti;

            return feBody;
        }

        /// <summary>
        /// Maps the stored code to the enum; only "TD01", "TD04" and "TD24" are recognized and any
        /// other value, including null, becomes TD01.
        /// </summary>
        private FatturaElettronica.TipoDocumentoType GetDocumentType(string invoiceType)
        {
            FatturaElettronica.TipoDocumentoType documentType = FatturaElettronica.TipoDocumentoType.TD01;
            switch (invoiceType)
            {
                case "TD01":
                    documentType = FatturaElettronica.TipoDocumentoType.TD01;
                    break;
                case "TD04":
                    documentType = FatturaElettronica.TipoDocumentoType.TD04;
                    break;
                case "TD24":
                    documentType = FatturaElettronica.TipoDocumentoType.TD24;
                    break;
                default:
                    documentType = FatturaElettronica.TipoDocumentoType.TD01;
                    break;
            }
            return documentType;
        }

        /// <summary>
        /// Fills document data, the optional related original invoice, invoice-level discounts and
        /// surcharges, and transport documents, all matched to this invoice through ContactId and
        /// InvoiceId.
        /// </summary>
        private FatturaElettronica.DatiGeneraliType CreateDatiGenerali(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            FatturaElettronica.DatiGeneraliType datiGenerali = new FatturaElettronica.DatiGeneraliType();

            DateTime date;
            // The stored date must be in "yyyy-MM-dd" form; if parsing fails the result is not
            // checked and date stays DateTime.MinValue, which then becomes both the document date
            // and the file's invoice date.
            DateTime.TryParseExact(invoiceRow.Data, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out date);
            datiGenerali.DatiGeneraliDocumento = new FatturaElettronica.DatiGeneraliDocumentoType()
            {
                TipoDocumento = this.GetDocumentType(invoiceRow.IsTipoDocumentoNull() ? null : invoiceRow.TipoDocumento),
                Divisa = invoiceRow.Divisa,
                Data = date,
                Numero = invoiceRow.Numero,
                ImportoTotaleDocumento = invoiceRow.ImportoTotaleDocumento,
                ImportoTotaleDocumentoSpecified = true
            };
            // Causale is omitted when blank or whitespace.
            if (!String.IsNullOrWhiteSpace(invoiceRow.Causale)) datiGenerali.DatiGeneraliDocumento.Causale = new string[] { invoiceRow.Causale };

            //rows in original invoice (for invoice update)
            DataSources.SpesometroDataSet.SpesometroFatturaInizialeDTERow[] invoiceOriginalRows = this.spesometroDataSet.SpesometroFatturaInizialeDTE
                                                                                                .Select($@"CurrentContactId = '{invoiceRow.ContactId}' AND CurrentInvoiceId = '{invoiceRow.InvoiceId}'")
                                                                                                as DataSources.SpesometroDataSet.SpesometroFatturaInizialeDTERow[];
            // Only the first matching original-invoice row is used even if several match.
            if (invoiceOriginalRows != null && invoiceOriginalRows.Length > 0)
            {
                DataSources.SpesometroDataSet.SpesometroFatturaInizialeDTERow invoiceOriginalRow = invoiceOriginalRows[0];
                DateTime originalDate;
                DateTime.TryParseExact(invoiceOriginalRow.Data, "yyyy-MM-dd", null, System.Globalization.DateTimeStyles.None, out originalDate);
                datiGenerali.DatiFattureCollegate = new FatturaElettronica.DatiDocumentiCorrelatiType[]
                {
                        new FatturaElettronica.DatiDocumentiCorrelatiType()
                        {
                            // The related document is identified by the original invoice's number
                            // and its parsed date, with the same MinValue outcome on a bad date.
                            IdDocumento = invoiceOriginalRow.Numero,
                            Data = originalDate,
                            DataSpecified = true
                        }
                };
            }

            // Invoice discounts and surcharges
            List<FatturaElettronica.ScontoMaggiorazioneType> invoiceDiscountsAndSurcharges = new List<FatturaElettronica.ScontoMaggiorazioneType>();
            // Discounts and/or surcharges from BodyDiscount
            if (!invoiceRow.IsScontoImportoNull())
            {
                // ScontoImporto uses negative for a surcharge: -5 becomes MG with amount 5, while
                // 3 becomes SC with 3 and 0 becomes SC with 0.
                FatturaElettronica.ScontoMaggiorazioneType discountAndSurcharge = new FatturaElettronica.ScontoMaggiorazioneType();
                discountAndSurcharge.ImportoSpecified = true;
                // Check if it is a discount or a surcharge
                if (invoiceRow.ScontoImporto < 0)
                {
                    // It is a surcharge
                    discountAndSurcharge.Tipo = FatturaElettronica.TipoScontoMaggiorazioneType.MG;
                    discountAndSurcharge.Importo = Math.Abs(invoiceRow.ScontoImporto);
                }
                else
                {
                    // It is a discount
                    discountAndSurcharge.Tipo = FatturaElettronica.TipoScontoMaggiorazioneType.SC;
                    discountAndSurcharge.Importo = invoiceRow.ScontoImporto;
                }

                invoiceDiscountsAndSurcharges.Add(discountAndSurcharge);
            }
            // Loss/profit from the rounding in totaling
            if (!invoiceRow.IsRoundingLossNull() && invoiceRow.RoundingLoss != 0)
            {
                // RoundingLoss uses the opposite sign from ScontoImporto: 0.02 becomes MG 0.02 and
                // -0.01 becomes SC 0.01; a zero value was skipped by the condition above.
                FatturaElettronica.ScontoMaggiorazioneType discountAndSurcharge = new FatturaElettronica.ScontoMaggiorazioneType();
                discountAndSurcharge.ImportoSpecified = true;
                if (invoiceRow.RoundingLoss > 0)
                {
                    // A surcharge
                    discountAndSurcharge.Tipo = FatturaElettronica.TipoScontoMaggiorazioneType.MG;
                    discountAndSurcharge.Importo = Math.Abs(invoiceRow.RoundingLoss);
                }
                else
                {
                    // A discount
                    discountAndSurcharge.Tipo = FatturaElettronica.TipoScontoMaggiorazioneType.SC;
                    discountAndSurcharge.Importo = Math.Abs(invoiceRow.RoundingLoss);
                }
                invoiceDiscountsAndSurcharges.Add(discountAndSurcharge);
            }

            // Always set, as an empty array when the invoice has neither a discount nor a rounding
            // amount.
            datiGenerali.DatiGeneraliDocumento.ScontoMaggiorazione = invoiceDiscountsAndSurcharges.ToArray();

            // DDTs (transport documents) related to the invoice
            DataSources.SpesometroDataSet.SpesometroDDTRow[] ddtRows = this.spesometroDataSet.SpesometroDDT.Select($@"ContactId = '{invoiceRow.ContactId}' AND InvoiceId = '{invoiceRow.InvoiceId}'") as DataSources.SpesometroDataSet.SpesometroDDTRow[];
            // Transport documents are matched by customer and invoice; none leaves DatiDDT unset.
            if (ddtRows != null && ddtRows.Length > 0)
            {
                datiGenerali.DatiDDT = new FatturaElettronica.DatiDDTType[ddtRows.Length];
                for (int i = 0; i < ddtRows.Length; i++)
                {
                    DataSources.SpesometroDataSet.SpesometroDDTRow ddtRow = ddtRows[i];
                    // A null DDT date becomes DateTime.MinValue, and a line reference becomes a
                    // one-element string array.
                    FatturaElettronica.DatiDDTType ddt = new FatturaElettronica.DatiDDTType() { DataDDT = ddtRow.IsDataDDTNull() ? new DateTime() : ddtRow.DataDDT, NumeroDDT = ddtRow.IsNumeroDDTNull() ? null : ddtRow.NumeroDDT, RiferimentoNumeroLinea = ddtRow.IsRiferimentoNumeroLineaNull() ? null : new string[] { ddtRow.RiferimentoNumeroLinea.ToString() } };
                    datiGenerali.DatiDDT[i] = ddt;
                }
            }

            return datiGenerali;
        }

        /// <summary>
        /// Builds line items from the item rows and VAT summaries from the VAT rows of this
        /// invoice, each matched by ContactId and InvoiceId and kept in Select order.
        /// </summary>
        private FatturaElettronica.DatiBeniServiziType CreateBeniServizi(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            DataSources.SpesometroDataSet.SpesometroDatiIVADTERow[] invoiceVatRows = this.spesometroDataSet.SpesometroDatiIVADTE.Select($@"ContactId = '{invoiceRow.ContactId}' AND InvoiceId = '{invoiceRow.InvoiceId}'") as DataSources.SpesometroDataSet.SpesometroDatiIVADTERow[];
            DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow[] invoiceItemRows = this.spesometroDataSet.SpesometroBeniServiziDTE.Select($@"ContactId = '{invoiceRow.ContactId}' AND InvoiceId = '{invoiceRow.InvoiceId}'") as DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow[];

            FatturaElettronica.DatiBeniServiziType dbs = new FatturaElettronica.DatiBeniServiziType();
            // The array has one slot per item row, so an invoice without items yields an empty
            // list of lines.
            dbs.DettaglioLinee = new FatturaElettronica.DettaglioLineeType[invoiceItemRows.Length];
            for (int i = 0; i < invoiceItemRows.Length; i++)
            {
                DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow invoiceItemRow = invoiceItemRows[i];

                FatturaElettronica.DettaglioLineeType dl
                    = new FatturaElettronica.DettaglioLineeType()
                    {
                        NumeroLinea = invoiceItemRow.NumeroLinea.ToString(),
                        Descrizione = invoiceItemRow.Descrizione,
                        AliquotaIVA = invoiceItemRow.IsAliquotaNull() ? 0.00M : invoiceItemRow.Aliquota,
                        Quantita = invoiceItemRow.Quantita,
                        QuantitaSpecified = true,
                        UnitaMisura = invoiceItemRow.IsUnitaMisuraNull() ? null : invoiceItemRow.UnitaMisura,
                        PrezzoUnitario = invoiceItemRow.IsPrezzoUnitarioNull() ? 0M : invoiceItemRow.PrezzoUnitario,
                        PrezzoTotale = invoiceItemRow.IsPrezzoTotaleNull() ? 0M : invoiceItemRow.PrezzoTotale
                    };

                // For every line the store of the invoice's receipt is looked up and its
                // PosAllowIssueInvoicesForReceipts setting read, with default "True"; receipt
                // references are added only when that setting is true. If the lookup fails, the
                // catch adds them whenever a reference type exists.
                try
                {
                    SqlCommand commandStoreId = new SqlCommand("SELECT R.StoreId " +
                                    "FROM Invoices I " +
                                    "JOIN Receipts R ON R.ReceiptId = I.ReceiptId " +
                                    "WHERE I.InvoiceId = @InvoiceId");
                    commandStoreId.Parameters.Add("@InvoiceId", SqlDbType.UniqueIdentifier).Value = invoiceRow.InvoiceId;
                    // An invoice without a linked receipt yields a null scalar, and the int cast
                    // then throws, which sends this line to the catch branch.
                    int storeid = (int)DatabaseOperations.SqlExecuteScalar(commandStoreId);
                    // The setting is read for the receipt's store, not EIApp.StoreId, and is
                    // converted from its string form to a boolean.
                    PosAllowIssueInvoicesForReceipts = Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase(new SqlConnection(EIApp.ConnectionString), storeid, 1, "PosAllowIssueInvoicesForReceipts", null, "Specifies if contat is legal person the invoice is issued else if contact is  physical person (or unselected contact) the receipt is printed (false). Default true = issues invoice and receipt", "True", true, null, null, null));

                    if (!invoiceItemRow.IsRiferimentoTipoDataNull() && PosAllowIssueInvoicesForReceipts)
                        dl.AltriDatiGestionali = CreateAltriDatiGestionali(invoiceItemRow);
                }
                catch (Exception)
                {
                    // In the fallback the setting is ignored and the reference is added whenever
                    // RiferimentoTipoData is set; the exception itself is discarded.
                    if (!invoiceItemRow.IsRiferimentoTipoDataNull())
                        dl.AltriDatiGestionali = CreateAltriDatiGestionali(invoiceItemRow);

                }

                // An article code is written only when both its type and its value are present.
                if (!invoiceItemRow.IsCodiceArticoloTipoNull() && !invoiceItemRow.IsCodiceArticoloValoreNull())
                {
                    dl.CodiceArticolo = new FatturaElettronica.CodiceArticoloType[]{new FatturaElettronica.CodiceArticoloType()
                    { CodiceTipo = invoiceItemRow.CodiceArticoloTipo, CodiceValore = invoiceItemRow.CodiceArticoloValore }};
                }

                if (!invoiceItemRow.IsTipoCessionePrestazioneNull())
                {
                    // Unknown values map to AB; the Specified flag makes the serializer emit the
                    // element.
                    dl.TipoCessionePrestazione = GetTipoCessionePrestazione(invoiceItemRow.TipoCessionePrestazione);
                    dl.TipoCessionePrestazioneSpecified = true;
                }

                // Line discounts follow the invoice-level sign rule: negative means surcharge MG
                // with the absolute value, zero or positive means discount SC.
                if (!invoiceItemRow.IsScontoImportoNull())
                {
                    FatturaElettronica.ScontoMaggiorazioneType discountAndSurcharge = new FatturaElettronica.ScontoMaggiorazioneType();
                    discountAndSurcharge.ImportoSpecified = true;
                    // Check if it is a discount or a surcharge
                    if (invoiceItemRow.ScontoImporto < 0)
                    {
                        // It is a surcharge
                        discountAndSurcharge.Tipo = FatturaElettronica.TipoScontoMaggiorazioneType.MG;
                        discountAndSurcharge.Importo = Math.Abs(invoiceItemRow.ScontoImporto);
                    }
                    else
                    {
                        // It is a discount
                        discountAndSurcharge.Tipo = FatturaElettronica.TipoScontoMaggiorazioneType.SC;
                        discountAndSurcharge.Importo = invoiceItemRow.ScontoImporto;
                    }
                    dl.ScontoMaggiorazione = new FatturaElettronica.ScontoMaggiorazioneType[] { discountAndSurcharge };
                }

                if (!invoiceItemRow.IsNaturaNull())
                {
                    // Dotted codes map to members without the dot, for example "N2.1" to N21.
                    dl.Natura = GetNatura(invoiceItemRow.Natura);
                    dl.NaturaSpecified = true;
                }

                dbs.DettaglioLinee[i] = dl;
            }

            // One VAT summary per VAT row; none gives an empty array.
            dbs.DatiRiepilogo = new FatturaElettronica.DatiRiepilogoType[invoiceVatRows.Length];
            for (int i = 0; i < invoiceVatRows.Length; i++)
            {
                DataSources.SpesometroDataSet.SpesometroDatiIVADTERow invoiceVatRow = invoiceVatRows[i];
                FatturaElettronica.DatiRiepilogoType drp
                    = new FatturaElettronica.DatiRiepilogoType()
                    {
                        ImponibileImporto = invoiceVatRow.ImponibileImporto,
                        Imposta = invoiceVatRow.Imposta,
                        AliquotaIVA = invoiceVatRow.Aliquota,
                        RiferimentoNormativo = invoiceVatRow.IsRiferimentoNormativoNull() ? null : invoiceVatRow.RiferimentoNormativo
                    };

                if (!invoiceVatRow.IsNaturaNull())
                {
                    drp.Natura = GetNatura(invoiceVatRow.Natura);
                    drp.NaturaSpecified = true;
                }

                if (!invoiceVatRow.IsSpeseAccessorieNull())
                {
                    // The Specified flag is set so the serializer writes SpeseAccessorie only when
                    // the column has a value.
                    drp.SpeseAccessorieSpecified = true;
                    drp.SpeseAccessorie = invoiceVatRow.SpeseAccessorie;
                }

                dbs.DatiRiepilogo[i] = drp;
            }
            return dbs;
        }

        /// <summary>
        /// Returns a one-element array with the line's receipt reference: RiferimentoTipoData as
        /// the data type, RiferimentoTesto or "" when null, and number and date flagged as present
        /// only when their columns are set.
        /// </summary>
        private FatturaElettronica.AltriDatiGestionaliType[] CreateAltriDatiGestionali(DataSources.SpesometroDataSet.SpesometroBeniServiziDTERow row)
        {
            FatturaElettronica.AltriDatiGestionaliType[] adg = new FatturaElettronica.AltriDatiGestionaliType[1];
            FatturaElettronica.AltriDatiGestionaliType altriDatiGestionali = new FatturaElettronica.AltriDatiGestionaliType();
            altriDatiGestionali.TipoDato = row.RiferimentoTipoData;
            altriDatiGestionali.RiferimentoTesto = row.IsRiferimentoTestoNull() ? "" : row.RiferimentoTesto;

            if (!row.IsRiferimentoNumeroScontrinoNull())
            {
                altriDatiGestionali.RiferimentoNumeroSpecified = true;
                altriDatiGestionali.RiferimentoNumero = row.RiferimentoNumeroScontrino;
            }

            if (!row.IsRiferimentoDataScontrinoNull())
            {
                altriDatiGestionali.RiferimentoDataSpecified = true;
                altriDatiGestionali.RiferimentoData = row.RiferimentoDataScontrino;
            }

            adg[0] = altriDatiGestionali;

            return adg;
        }

        /// <summary>
        /// Maps the four known codes to the enum; any other value, including null, becomes AB.
        /// </summary>
        private FatturaElettronica.TipoCessionePrestazioneType GetTipoCessionePrestazione(string TipoCessionePrestazione)
        {
            switch (TipoCessionePrestazione)
            {
                case "AB":
                    return FatturaElettronica.TipoCessionePrestazioneType.AB;
                case "AC":
                    return FatturaElettronica.TipoCessionePrestazioneType.AC;
                case "PR":
                    return FatturaElettronica.TipoCessionePrestazioneType.PR;
                case "SC":
                    return FatturaElettronica.TipoCessionePrestazioneType.SC;
                default:
                    return FatturaElettronica.TipoCessionePrestazioneType.AB;
            }
        }

        /// <summary>
        /// Maps Natura codes, including the dotted sub-codes, to the enum; an unmatched string
        /// falls back to N1.
        /// </summary>
        private FatturaElettronica.NaturaType GetNatura(string natura)
        {
            switch (natura)
            {
                case "N1":
                    return FatturaElettronica.NaturaType.N1;
                case "N2":
                    return FatturaElettronica.NaturaType.N2;
                case "N2.1":
                    return FatturaElettronica.NaturaType.N21;
                case "N2.2":
                    return FatturaElettronica.NaturaType.N22;
                case "N3":
                    return FatturaElettronica.NaturaType.N3;
                case "N3.1":
                    return FatturaElettronica.NaturaType.N31;
                case "N3.2":
                    return FatturaElettronica.NaturaType.N32;
                case "N3.3":
                    return FatturaElettronica.NaturaType.N33;
                case "N3.4":
                    return FatturaElettronica.NaturaType.N34;
                case "N3.5":
                    return FatturaElettronica.NaturaType.N35;
                case "N3.6":
                    return FatturaElettronica.NaturaType.N36;
                case "N4":
                    return FatturaElettronica.NaturaType.N4;
                case "N5":
                    return FatturaElettronica.NaturaType.N5;
                case "N6":
                    return FatturaElettronica.NaturaType.N6;
                case "N6.1":
                    return FatturaElettronica.NaturaType.N61;
                case "N6.2":
                    return FatturaElettronica.NaturaType.N62;
                case "N6.3":
                    return FatturaElettronica.NaturaType.N63;
                case "N6.4":
                    return FatturaElettronica.NaturaType.N64;
                case "N6.5":
                    return FatturaElettronica.NaturaType.N65;
                case "N6.6":
                    return FatturaElettronica.NaturaType.N66;
                case "N6.7":
                    return FatturaElettronica.NaturaType.N67;
                case "N6.8":
                    return FatturaElettronica.NaturaType.N68;
                case "N6.9":
                    return FatturaElettronica.NaturaType.N69;
                case "N7":
                    return FatturaElettronica.NaturaType.N7;
                default:
                    return FatturaElettronica.NaturaType.N1;
            }
        }

        /// <summary>
        /// Always returns one DatiPagamento with condition TP02, holding one detail per payment row
        /// of this invoice; an invoice without payment rows gets an empty detail array.
        /// </summary>
        private FatturaElettronica.DatiPagamentoType[] CreatePagamenti(DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow invoiceRow)
        {
            DataSources.SpesometroDataSet.SpesometroDatiPagamentoDTERow[] invoicePaymentRows = this.spesometroDataSet.SpesometroDatiPagamentoDTE.Select($@"ContactId = '{invoiceRow.ContactId}' AND InvoiceId = '{invoiceRow.InvoiceId}'") as DataSources.SpesometroDataSet.SpesometroDatiPagamentoDTERow[];

            FatturaElettronica.DatiPagamentoType[] dp = new FatturaElettronica.DatiPagamentoType[] {new FatturaElettronica.DatiPagamentoType()};
            dp[0].CondizioniPagamento = FatturaElettronica.CondizioniPagamentoType.TP02;

            dp[0].DettaglioPagamento = new FatturaElettronica.DettaglioPagamentoType[invoicePaymentRows.Length];
            for (int i = 0; i < invoicePaymentRows.Length; i++)
            {
                DataSources.SpesometroDataSet.SpesometroDatiPagamentoDTERow invoicePaymentRow = invoicePaymentRows[i];

                // IBAN and payment code stay null when missing; the amount and method columns are
                // read without null checks.
                FatturaElettronica.DettaglioPagamentoType dpp
                    = new FatturaElettronica.DettaglioPagamentoType()
                    {
                        ImportoPagamento = invoicePaymentRow.ImportoPagamento,
                        ModalitaPagamento = GetPaymentMethod(invoicePaymentRow.ModalitaPagamento),
                        IBAN = invoicePaymentRow.IsIBANNull() ? null : invoicePaymentRow.IBAN,
                        CodicePagamento = invoicePaymentRow.IsCodicePagamentoNull() ? null : invoicePaymentRow.CodicePagamento,
                    };

                dp[0].DettaglioPagamento[i] = dpp;
            }

            return dp;
        }

        /// <summary>
        /// Maps MP01 to MP23 to the enum of the same name; anything else, including null, falls
        /// back to MP01.
        /// </summary>
        private FatturaElettronica.ModalitaPagamentoType GetPaymentMethod(string paymentMethod)
        {
            switch (paymentMethod)
            {
                case "MP01":
                    return FatturaElettronica.ModalitaPagamentoType.MP01;
                case "MP02":
                    return FatturaElettronica.ModalitaPagamentoType.MP02;
                case "MP03":
                    return FatturaElettronica.ModalitaPagamentoType.MP03;
                case "MP04":
                    return FatturaElettronica.ModalitaPagamentoType.MP04;
                case "MP05":
                    return FatturaElettronica.ModalitaPagamentoType.MP05;
                case "MP06":
                    return FatturaElettronica.ModalitaPagamentoType.MP06;
                case "MP07":
                    return FatturaElettronica.ModalitaPagamentoType.MP07;
                case "MP08":
                    return FatturaElettronica.ModalitaPagamentoType.MP08;
                case "MP09":
                    return FatturaElettronica.ModalitaPagamentoType.MP09;
                case "MP10":
                    return FatturaElettronica.ModalitaPagamentoType.MP10;
                case "MP11":
                    return FatturaElettronica.ModalitaPagamentoType.MP11;
                case "MP12":
                    return FatturaElettronica.ModalitaPagamentoType.MP12;
                case "MP13":
                    return FatturaElettronica.ModalitaPagamentoType.MP13;
                case "MP14":
                    return FatturaElettronica.ModalitaPagamentoType.MP14;
                case "MP15":
                    return FatturaElettronica.ModalitaPagamentoType.MP15;
                case "MP16":
                    return FatturaElettronica.ModalitaPagamentoType.MP16;
                case "MP17":
                    return FatturaElettronica.ModalitaPagamentoType.MP17;
                case "MP18":
                    return FatturaElettronica.ModalitaPagamentoType.MP18;
                case "MP19":
                    return FatturaElettronica.ModalitaPagamentoType.MP19;
                case "MP20":
                    return FatturaElettronica.ModalitaPagamentoType.MP20;
                case "MP21":
                    return FatturaElettronica.ModalitaPagamentoType.MP21;
                case "MP22":
                    return FatturaElettronica.ModalitaPagamentoType.MP22;
                case "MP23":
                    return FatturaElettronica.ModalitaPagamentoType.MP23;
                default:
                    return FatturaElettronica.ModalitaPagamentoType.MP01;
            }

        }
        #endregion
        #endregion

        /// <summary>
        /// Writes the current time for each invoice covered by an exported file. In FatturaPA mode
        /// it marks the given invoice plus every invoice of the customer rows whose InvoiceId
        /// matches it; in PDP UBL mode only the given invoice. Errors go to ErrorHandling and are
        /// not rethrown, so delivery continues.
        /// </summary>
        private void UpdateInvoicesExportTime(Guid invoiceId)
        {
            try
            {
                //Get invoice from cache: a FatturaPA file holds every invoice of its customer, a PDP UBL file one invoice
                bool singleInvoice = ShouldExportPdpUbl();
                // A customer with invoices A, B and C whose row carries InvoiceId A gives its
                // ContactId here, so all three get marked in FatturaPA mode.
                Guid[] contactIds = this.spesometroDataSet.SpesometroCessionarioDTE.Where(row => row.InvoiceId == invoiceId).Select(row => row.ContactId).ToArray();
                IEnumerable<DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow> invoices = this.spesometroDataSet.SpesometroBodyFatturaDTE
                    .Cast<DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow>()
                    .Where(row => row.InvoiceId == invoiceId || (!singleInvoice && contactIds.Contains(row.ContactId)));


                // An id unknown to the loaded dataset writes nothing; the query is evaluated again
                // by the loop below.
                if (!invoices.Any())
                    return;

                // One command is reused for all rows; only the two parameter values change per
                // call.
                SqlCommand commandRecordExportTime = new SqlCommand("UpdateInvoicesEIExportTime",
                                                                     new SqlConnection(EIApp.ConnectionString));
                commandRecordExportTime.CommandType = System.Data.CommandType.StoredProcedure;
                commandRecordExportTime.Parameters.Add("@InvoiceId", SqlDbType.UniqueIdentifier);
                commandRecordExportTime.Parameters.Add("@ExportTime", SqlDbType.DateTime);

                foreach (DataSources.SpesometroDataSet.SpesometroBodyFatturaDTERow row in invoices)
                {
                    commandRecordExportTime.Parameters["@InvoiceId"].Value = row.InvoiceId;
                    // DateTime.Now is taken per row, so invoices marked in one call can carry
                    // times a few milliseconds apart.
                    commandRecordExportTime.Parameters["@ExportTime"].Value = DateTime.Now;
                    DatabaseOperations.SqlExecuteNonQuery(commandRecordExportTime);
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }
    }

    /// <summary>
    /// Carries one generated file from generation to delivery: the name and XML bytes to write or
    /// attach, the invoice date used for the dated e-mail folders, and the invoice id passed to
    /// UpdateInvoicesExportTime.
    /// </summary>
    public class ElectronicInvoiceFile
    {
        public string Filename { get; set; }
        public byte[] FileContent { get; set; }
        public DateTime InvoiceDate { get; set; }
        public Guid InvoiceId { get; set; }
        public ElectronicInvoiceFile(string filename, byte[] fileContent, DateTime invoiceDate, Guid invoiceId)
        {
            this.Filename = filename;
            this.FileContent = fileContent;
            this.InvoiceDate = invoiceDate;
            this.InvoiceId = invoiceId;
        }
    }
    #endregion
}
