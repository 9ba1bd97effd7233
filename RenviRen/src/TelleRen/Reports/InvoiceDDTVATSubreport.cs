/*
 * Binds the invoicing data set it receives, unchanged, as the report data source. InvoiceDDTReport
 * creates it and places it in its footer.
 */
using TelleRen.DataSources;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace TelleRen.Reports
{
    public class InvoiceDDTVATSubreport : XtraReportBase
    {
        private InvoicingDataSet dataSet;
        protected override string ReportType { get => "INVDDT_VATSR"; }

        public InvoiceDDTVATSubreport (InvoicingDataSet dataSet, string reportConnectionString)
        {
            this.dataSet = dataSet;
            // The field is set before LoadData so it is ready when the data source is bound.
            this.reportConnectionString = reportConnectionString;
            LoadData ();
        }

        protected override void SetDataSource ()
        {
            Report.DataSource = dataSet;
        }
    }
}
