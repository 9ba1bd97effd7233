/*
 * Defines a label report that binds a supplied logistic dataset, identifies itself to the base
 * report class with a fixed type code, and starts loading its data from the constructor.
 */
#region Using directives

using System.Drawing.Printing;
using System.Resources;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils.Serializing;
using TelleRen.DataSources;
using DevExpress.PivotGrid.DataSources;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Excel;
using TelleRen.Services;

#endregion

namespace TelleRen.Reports
{
    public class LabelReport12x10 : XtraReportBase
    {
        private LogisticDataSet dataSource;

        public LabelReport12x10(LogisticDataSet dataSource, string reportConnectionString)
        {
            // Both the connection string and the dataset are stored before LoadData runs, so the
            // loading step can use them.
            ReportConnectionString = reportConnectionString;
            this.dataSource = dataSource;
            this.LoadData();
        }

        protected override string ReportType
        {
            get
            {
                return "LBL12X10";
            }
        }

        protected override void SetDataSource()
        {
            // The report is renamed each time the dataset is bound.
            this.Report.Name = "Labels";
            this.Report.DataSource = dataSource;
        }
    }
}
