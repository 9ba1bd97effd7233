/*
 * Uses the dataset already filled by the shipping invoice report as its data source, so this VAT
 * subreport runs no query of its own.
 */
using TelleRen.DataSources;

namespace TelleRen.Reports
{
    public class ShippingInvoiceVATSubreport : XtraReportBase
    {
        DeliveryDocumentsReportDataSet dataSet;

        protected override string ReportType
        {
            get { return "SHI_VATSR"; }
        }

        public ShippingInvoiceVATSubreport(DeliveryDocumentsReportDataSet dataSet, string reportConnectionString)
        {
            this.dataSet = dataSet;
            this.reportConnectionString = reportConnectionString;
            // The dataset and connection string are set before LoadData runs.
            LoadData();
        }

        protected override void SetDataSource()
        {
            Report.DataSource = dataSet;
        }
    }
}
