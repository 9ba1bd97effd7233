/*
 * Builds a delivery document report for a single document. The constructor records the document
 * id, the connection string and the received-quantity flag, then calls LoadData. SetDataSource
 * fills the header and row tables of a new dataset for that id, using one SqlConnection for both
 * queries. It then adjusts the layout and binds the dataset to the report. Whether the subfamily
 * group header shows comes from a database setting.
 */
using System;
using System.Data.SqlClient;
using TelleRen.DataSources.DeliveryDocumentsReportDataSetTableAdapters;

namespace TelleRen.Reports
{
    public class DeliveryDocumentReport : XtraReportBase
    {
        private Guid deliveryDocumentId;
        private DataSources.DeliveryDocumentsReportDataSet dataSet;
        private bool PrintQuantityReceived;

        protected override string ReportType => "DDT";

        /// <summary>
        /// Reads the setting from the database on every access. Any exception, including a value
        /// that Convert.ToBoolean cannot parse, gives false instead of failing the report.
        /// </summary>
        private bool groupBySubfamily
        {
            get
            {
                try
                {
                    return Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase("ShippingInvoiceReportGroupBySubfamily", null, "Shows the ShippingInvoiceReport Grouped By Product Subfamily", "true"));
                }
                catch
                {
                    return false;
                }
            }
        }

        public DeliveryDocumentReport(Guid deliveryDocumentId, string reportConnectionString, bool printQuantityReceived)
        {
            this.deliveryDocumentId = deliveryDocumentId;
            ReportConnectionString = reportConnectionString;
            PrintQuantityReceived = printQuantityReceived;
            LoadData();
        }

        protected override void SetDataSource()
        {
            dataSet = new DataSources.DeliveryDocumentsReportDataSet();

            // Both table adapters share this connection object.
            SqlConnection sqlConnection = new SqlConnection(reportConnectionString);

            DDTPrintHeaderTableAdapter dDTPrintHeaderTableAdapter = new DDTPrintHeaderTableAdapter();
            dDTPrintHeaderTableAdapter.Connection = sqlConnection;
            dDTPrintHeaderTableAdapter.Fill(dataSet.DDTPrintHeader, deliveryDocumentId);

            DeliveryDocumentsPrintRowsTableAdapter deliveryDocumentsPrintRowsTableAdapter = new DeliveryDocumentsPrintRowsTableAdapter();
            deliveryDocumentsPrintRowsTableAdapter.Connection = sqlConnection;
            // The received-quantity flag goes to the rows query as a second argument after the
            // document id.
            deliveryDocumentsPrintRowsTableAdapter.Fill(dataSet.DeliveryDocumentsPrintRows, deliveryDocumentId, PrintQuantityReceived);
            
            SetReportLayout();
            
            Report.DataSource = dataSet;
        }
        
        private void SetReportLayout()
        {
            foreach (DevExpress.XtraReports.UI.Band band in Report.Bands)
            {
                // Only the first group header band is toggled. The break leaves any later group
                // headers as designed.
                if (band is DevExpress.XtraReports.UI.GroupHeaderBand)
                {
                    band.Visible = groupBySubfamily;
                    break;
                }
            }
        }
    }
}
