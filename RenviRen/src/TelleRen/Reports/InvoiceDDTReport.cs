/*
 * Builds the invoice/DDT report bound to an invoicing data set. It puts into the report footer a
 * VAT subreport built from the same data set and connection string. A failure while doing this
 * surfaces as an InvalidOperationException.
 */
using TelleRen.DataSources;
using DevExpress.XtraReports.UI;
using System;
using System.Runtime.CompilerServices;

namespace TelleRen.Reports
{
    public class InvoiceDDTReport : XtraReportBase
    {
        private InvoicingDataSet dataSet;
        protected override string ReportType { get => "INVDDT"; }

        public InvoiceDDTReport (InvoicingDataSet dataSet, string reportConnectionString)
        {
            this.dataSet = dataSet;
            // Both fields are set before LoadData, so they are ready if it reaches SetDataSource,
            // which reads both.
            this.reportConnectionString = reportConnectionString;
            LoadData ();
        }

        protected override void SetDataSource ()
        {
            // The subreport is attached first, and the data set is bound after it.
            SetReportLayout ();
            Report.DataSource = dataSet;
        }

        private void SetReportLayout ()
        {
            try
            {
                foreach (Band band in Report.Bands)
                {
                    if (band is ReportFooterBand)
                    {
                        XRControl subreport = (XRControl) band.FindControl ("xrSubreport1", true);
                        if (subreport == null)
                        {
                            // A footer without this control is skipped, and the search goes on in
                            // the next bands.
                            continue;
                        }
                        if (subreport is XRSubreport report)
                        {
                            // Each call creates a new subreport instance with its own copy of the
                            // layout loading.
                            report.ReportSource = new InvoiceDDTVATSubreport (dataSet, reportConnectionString).Report;
                        }
                        // The loop stops at the first footer holding the control, even if that
                        // control is not an XRSubreport.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // pass the error on to the caller
                throw new InvalidOperationException ("Unable to set the VAT subreport.", ex);
            }
        }
    }
}
