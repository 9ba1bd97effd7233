/*
 * Label report that takes its layout code from the caller and binds a labels data set. The report
 * is named "Labels".
 */
using DevExpress.Xpo;
using TelleRen.DataSources;

namespace TelleRen.Reports
{
    public class LabelReportA401 : XtraReportBase
    {
        private LabelsDataSet dataSource;

        public LabelReportA401 (LabelsDataSet dataSource, string reportConnectionString, string layoutCode)
        {
            ReportConnectionString = reportConnectionString;
            this.dataSource = dataSource;
            // The layout code is set with the other values before LoadData runs, so they are all
            // ready during loading.
            LayoutCode = layoutCode;
            LoadData ();
        }

        protected override string ReportType {
            get {
                return "LBL01";
            }
        }

        protected override void SetDataSource ()
        {
            Report.Name = "Labels";
            Report.DataSource = dataSource;
        }
    }
}
