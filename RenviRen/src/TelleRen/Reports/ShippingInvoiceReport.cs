/*
 * Builds a shipping invoice report for one delivery document and can save it as an invoice. The
 * constructor stores the document id and connection details, then calls the base LoadData.
 * SetDataSource runs one stored procedure that fills three tables of a typed dataset. It then sets
 * the band layout, attaches a VAT subreport sharing that same dataset, and binds the dataset to
 * the report. SaveInvoiceHeader depends on that filled dataset. In one transaction it writes the
 * invoice header, one detail row per VAT row, and the exported PDF, and it updates the in-memory
 * header with the saved number and date.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using TelleRen.DataSources;
using DevExpress.XtraReports.UI;


namespace TelleRen.Reports
{
    public class ShippingInvoiceReport : XtraReportBase
    {
        /// <summary>
        /// Delivery document whose rows are loaded and whose id is passed to the invoice header
        /// procedure.
        /// </summary>
        Guid deliveryDocumentId;
        /// <summary>
        /// Filled in SetDataSource and reused by SaveInvoiceHeader and the VAT subreport; it stays
        /// null until SetDataSource has run.
        /// </summary>
        DeliveryDocumentsReportDataSet dataSet;

        protected override string ReportType
        {
            get { return "SHI"; }
        }

        /// <summary>
        /// Reads the setting through SettingsHelper on every access; nothing is cached. Any
        /// exception, from the lookup or from Convert.ToBoolean on text other than true or false,
        /// yields false, which hides the group header.
        /// </summary>
        private bool groupBySubfamily
        {
            get
            {
                try
                {
                    return Convert.ToBoolean(
                        SettingsHelper.GetSettingFromDataBase(
                            "ShippingInvoiceReportGroupBySubfamily", null, @"Shows the ShippingInvoiceReport Grouped By Product Subfamily",
                            "true", false, null, null, null)
                        );
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// The fields are assigned before LoadData, so that anything it triggers sees the id and
        /// connection string; countryCode may stay null.
        /// </summary>
        public ShippingInvoiceReport(Guid deliveryDocumentId, string reportConnectionString, string countryCode = null)
        {
            this.deliveryDocumentId = deliveryDocumentId;
            this.reportConnectionString = reportConnectionString;
            this.countryCode = countryCode;
            LoadData();
        }

        protected override void SetDataSource()
        {
            dataSet = new DeliveryDocumentsReportDataSet();
            // The procedure can run for up to 300 seconds before the command times out.
            SqlCommand selectCommand = new SqlCommand("[DeliveryDocumentsShippingInvoiceGetHeaderAndRows_1_10_30]",
                new SqlConnection(reportConnectionString)) { CommandType = CommandType.StoredProcedure, CommandTimeout = 300 };
            selectCommand.Parameters.Add("@DeliveryDocumentId", SqlDbType.UniqueIdentifier).Value = deliveryDocumentId;
            SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
            try
            {
                selectCommand.Connection.Open();
                // With startRecord 0 and maxRecords 0, every row is read. The procedure's result
                // sets go, in order, into the header, invoice rows and VAT details tables.
                adapter.Fill(0, 0, dataSet.DeliveryDocumentsPrintHeader, dataSet.DeliveryDocumentsInvoicePrintRows, dataSet.VatDetails);
                // Layout is set only after the fill, because the VAT subreport created there is
                // handed this same, now populated, dataset.
                SetReportLayout();
                Report.DataSource = dataSet;
            }
            finally
            {
                // The connection is closed even when Open or Fill throws; the exception still
                // propagates.
                selectCommand.Connection.Close();
            }
        }

        /// <summary>
        /// Only the first GroupHeaderBand has its visibility set. The subreport is attached in the
        /// first ReportFooterBand that contains a control named xrSubreportVatDetails, searched
        /// recursively; footers without that control are skipped. Any failure is rethrown as
        /// InvalidOperationException with the original as its inner exception.
        /// </summary>
        private void SetReportLayout()
        {
            try
            {
                foreach (Band band in Report.Bands)
                {
                    if (band is GroupHeaderBand)
                    {

                        band.Visible = groupBySubfamily;
                        break;
                    }
                }

                foreach (Band band in Report.Bands)
                {
                    if (band is ReportFooterBand)
                    {
                        var xrSubreportVatDetails = band.FindControl("xrSubreportVatDetails", true);
                        if (xrSubreportVatDetails == null)
                            continue;

                        var vatSubreport = xrSubreportVatDetails as XRSubreport;
                        if (vatSubreport != null)
                        {
                            // The subreport reads the VAT rows from the shared dataset rather than
                            // querying again.
                            vatSubreport.ReportSource = new ShippingInvoiceVATSubreport(dataSet, reportConnectionString).Report;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Unable to set the VAT subreport.", ex);
            }
        }

        /// <summary>
        /// Requires a dataset already filled with at least one header row; otherwise Rows[0]
        /// throws. The three commands share one connection and one transaction. If any step throws,
        /// Commit is never reached, and the connection is closed with the transaction still
        /// uncommitted.
        /// </summary>
        public Guid SaveInvoiceHeader(string invoiceNumber, DateTime invoiceDate)
        {
            SqlConnection connection = new SqlConnection(reportConnectionString);
            try
            {
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                SqlCommand saveInvoiceCommand = new SqlCommand();
                saveInvoiceCommand.Connection = connection;
                saveInvoiceCommand.CommandText = "BOInvoicesSaveHeaders_1_13";
                saveInvoiceCommand.CommandType = CommandType.StoredProcedure;
                // InputOutput, so the procedure can return a different invoice number; that value
                // is read back after execution.
                saveInvoiceCommand.Parameters.Add("@InvoiceNumber", SqlDbType.VarChar, 50).Direction = ParameterDirection.InputOutput;
                saveInvoiceCommand.Parameters.Add("@InvoiceDate", SqlDbType.Date);
                saveInvoiceCommand.Parameters.Add("@DeliveryDocumentId", SqlDbType.UniqueIdentifier);
                saveInvoiceCommand.Parameters.Add("@DocumentType", SqlDbType.Char, 1);
                saveInvoiceCommand.Parameters.Add("@SourceCompanyId", SqlDbType.Int);
                saveInvoiceCommand.Parameters.Add("@DestinationCompanyId", SqlDbType.Int);
                saveInvoiceCommand.Parameters.Add("@DestinationStoreId", SqlDbType.Int);
                saveInvoiceCommand.Parameters.Add("@PaymentTypeId", SqlDbType.Int);
                saveInvoiceCommand.Parameters.Add("@Notes", SqlDbType.VarChar, 500);
                saveInvoiceCommand.Parameters.Add("@GrossValueVatExcluded", SqlDbType.Money);
                saveInvoiceCommand.Parameters.Add("@DiscountValue", SqlDbType.Money);
                saveInvoiceCommand.Parameters.Add("@DeliveryExpenses", SqlDbType.Money);
                saveInvoiceCommand.Parameters.Add("@OtherExpenses", SqlDbType.Money);
                saveInvoiceCommand.Parameters.Add("@VatValue", SqlDbType.Money);
                saveInvoiceCommand.Parameters.Add("@NetValueVatIncluded", SqlDbType.Money);
                saveInvoiceCommand.Parameters.Add("@CurrencyId", SqlDbType.Char, 3);
                saveInvoiceCommand.Parameters.Add("@Agent1", SqlDbType.Int);
                saveInvoiceCommand.Parameters.Add("@Agent2", SqlDbType.Int);
                saveInvoiceCommand.Parameters.Add("@InvoiceId", SqlDbType.UniqueIdentifier);
                saveInvoiceCommand.Parameters.Add("@DestinationContactId", SqlDbType.UniqueIdentifier);
                saveInvoiceCommand.Parameters.Add("@RoundingLoss", SqlDbType.SmallMoney);

                SqlCommand saveInvoiceDetailCommand = new SqlCommand();
                saveInvoiceDetailCommand.Connection = connection;
                saveInvoiceDetailCommand.CommandText = "BOInvoicesSaveDetails_1_10_30";
                saveInvoiceDetailCommand.CommandType = CommandType.StoredProcedure;
                saveInvoiceDetailCommand.Parameters.Add("@InvoiceId", SqlDbType.UniqueIdentifier);
                saveInvoiceDetailCommand.Parameters.Add("@NetValueVatExcluded", SqlDbType.Money);
                saveInvoiceDetailCommand.Parameters.Add("@VatId", SqlDbType.Int);
                saveInvoiceDetailCommand.Parameters.Add("@VatRate", SqlDbType.Decimal);
                saveInvoiceDetailCommand.Parameters.Add("@VatValue", SqlDbType.Money);
                saveInvoiceDetailCommand.Parameters.Add("@NetValueVatIncluded", SqlDbType.Money);

                // The invoice id is generated here rather than returned by the procedure, and it
                // links the header, its details and the PDF update.
                saveInvoiceCommand.Parameters["@InvoiceId"].Value = Guid.NewGuid();
                saveInvoiceCommand.Parameters["@InvoiceNumber"].Value = invoiceNumber;
                saveInvoiceCommand.Parameters["@InvoiceDate"].Value = invoiceDate.Date;
                saveInvoiceCommand.Parameters["@DeliveryDocumentId"].Value = deliveryDocumentId;

                DeliveryDocumentsReportDataSet.DeliveryDocumentsPrintHeaderRow headerRow = (DeliveryDocumentsReportDataSet.DeliveryDocumentsPrintHeaderRow)dataSet.DeliveryDocumentsPrintHeader.Rows[0];
                // DocumentTypeId 2 maps to "F"; any other value maps to "N".
                saveInvoiceCommand.Parameters["@DocumentType"].Value = headerRow.DocumentTypeId == 2 ? "F" : "N";
                saveInvoiceCommand.Parameters["@SourceCompanyId"].Value = Defaults.CompanyId;
                // SqlClient treats a null Value as a parameter that was not supplied.
                // DBNull.Value, used for the agents below, sends SQL NULL instead.
                saveInvoiceCommand.Parameters["@DestinationCompanyId"].Value = (!headerRow.IsDestinationCompanyIdNull() ? headerRow.DestinationCompanyId : (int?)null);
                saveInvoiceCommand.Parameters["@DestinationStoreId"].Value = null;

                saveInvoiceCommand.Parameters["@PaymentTypeId"].Value = (!headerRow.IsPaymentTypeIdNull() ? headerRow.PaymentTypeId : (int?)null);
                saveInvoiceCommand.Parameters["@Notes"].Value = (!headerRow.IsNotesNull() ? headerRow.Notes : null);
                saveInvoiceCommand.Parameters["@GrossValueVatExcluded"].Value = headerRow.TotalGrossValueVatExcluded;
                // The discount is derived from the gross value. For example, a gross of 1000 and a
                // discount field of 0.05 send 50.
                saveInvoiceCommand.Parameters["@DiscountValue"].Value = (headerRow.TotalGrossValueVatExcluded * headerRow.ShipingInvoiceDiscount);
                saveInvoiceCommand.Parameters["@DeliveryExpenses"].Value = null;
                saveInvoiceCommand.Parameters["@OtherExpenses"].Value = null;
                saveInvoiceCommand.Parameters["@VatValue"].Value = headerRow.TotalVatValue;
                saveInvoiceCommand.Parameters["@NetValueVatIncluded"].Value = headerRow.TotalToBePaidValueVatIncluded;

                saveInvoiceCommand.Parameters["@CurrencyId"].Value = headerRow.CurrencyId;
                saveInvoiceCommand.Parameters["@Agent1"].Value = (headerRow.IsAgent1Null() ? DBNull.Value : headerRow.Agent1 as object);
                saveInvoiceCommand.Parameters["@Agent2"].Value = (headerRow.IsAgent2Null() ? DBNull.Value : headerRow.Agent2 as object);
                saveInvoiceCommand.Parameters["@DestinationContactId"].Value = (!headerRow.IsDestinationContactIdNull() ? headerRow.DestinationContactId : (Guid?)null);
                saveInvoiceCommand.Parameters["@RoundingLoss"].Value = (!headerRow.IsRoundingLossNull() ? headerRow.RoundingLoss : (decimal?)null);

                SqlCommand saveInvoiceReportCommand = new SqlCommand();
                saveInvoiceReportCommand.Connection = connection;
                saveInvoiceReportCommand.CommandText = @"UPDATE Invoices SET PdfDocument = @PdfDocument WHERE InvoiceId = @InvoiceId";
                saveInvoiceReportCommand.CommandType = CommandType.Text;
                saveInvoiceReportCommand.Parameters.Add("@InvoiceId", SqlDbType.UniqueIdentifier);
                saveInvoiceReportCommand.Parameters.Add("@PdfDocument", SqlDbType.VarBinary);

                // SqlClient requires each command on a connection with a pending local transaction
                // to have that transaction assigned; otherwise ExecuteNonQuery throws.
                saveInvoiceDetailCommand.Transaction = saveInvoiceCommand.Transaction = saveInvoiceReportCommand.Transaction = transaction;
                saveInvoiceCommand.ExecuteNonQuery();
                // The header row now carries the number returned by the procedure and the invoice
                // date. The report is bound to this dataset, so the PDF exported below can show
                // them.
                headerRow.DocumentNumber = saveInvoiceCommand.Parameters["@InvoiceNumber"].Value.ToString();
                headerRow.DocumentDate = invoiceDate.Date;

                Guid invoiceId = (Guid)saveInvoiceCommand.Parameters["@InvoiceId"].Value;
                // Writes one detail per VAT row. An empty VAT table produces a header with no
                // details.
                foreach (DeliveryDocumentsReportDataSet.VatDetailsRow detailRow in dataSet.VatDetails)
                {
                    saveInvoiceDetailCommand.Parameters["@InvoiceId"].Value = invoiceId;
                    saveInvoiceDetailCommand.Parameters["@NetValueVatExcluded"].Value = detailRow.B2BNetValueVatExcluded;
                    saveInvoiceDetailCommand.Parameters["@VatId"].Value = detailRow.VatId;
                    // The rate is stored as a fraction; for example, 23 becomes 0.23.
                    saveInvoiceDetailCommand.Parameters["@VatRate"].Value = (detailRow.VatRate / 100);
                    saveInvoiceDetailCommand.Parameters["@VatValue"].Value = detailRow.VatValue;
                    // The VAT-inclusive value is the sum of the two parts; for example, 100 plus
                    // 23 gives 123.
                    saveInvoiceDetailCommand.Parameters["@NetValueVatIncluded"].Value = (detailRow.B2BNetValueVatExcluded + detailRow.VatValue);
                    saveInvoiceDetailCommand.ExecuteNonQuery();
                }

                saveInvoiceReportCommand.Parameters["@InvoiceId"].Value = invoiceId;
                // The PDF is exported after the header row was updated, and it is saved within the
                // same transaction as the invoice it belongs to.
                saveInvoiceReportCommand.Parameters["@PdfDocument"].Value = ExportToPdf().ToArray();
                saveInvoiceReportCommand.ExecuteNonQuery();
                transaction.Commit();
                // Returns the id generated above, which is valid only once Commit has succeeded.
                return invoiceId;
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
