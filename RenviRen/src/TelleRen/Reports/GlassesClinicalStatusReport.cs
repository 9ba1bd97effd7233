/*
 * Prints a single clinical status record as a glasses report. The constructor keeps the unit of
 * work and the status, then calls LoadData. SetDataSource binds a one-item collection of that
 * status and then calls SetReportLayout. SetReportLayout checks a stored print-colors setting and,
 * if it is false, strips the detail label colors to black on transparent.
 */
namespace TelleRen.Reports
{
    public class GlassesClinicalStatusReport : XtraReportBase
    {
        protected override string ReportType => "GLR";

        private DevExpress.Xpo.XPCollection dataSet;
        private RenviRen.ClinicalStatus clinicalStatus;
        private DevExpress.Xpo.UnitOfWork unitOfWork;
        public GlassesClinicalStatusReport(DevExpress.Xpo.UnitOfWork unitOfWork, RenviRen.ClinicalStatus clinicalStatus, string reportConnectionString)
        {
            // The fields are set before LoadData so that anything it runs on this instance finds
            // them assigned.
            this.unitOfWork = unitOfWork;
            this.clinicalStatus = clinicalStatus;
            ReportConnectionString = reportConnectionString;
            LoadData();
        }

        protected override void SetDataSource()
        {
            // The false argument turns off loading, so no ClinicalStatus query runs and only the
            // status added next is shown.
            dataSet = new DevExpress.Xpo.XPCollection(unitOfWork, typeof(RenviRen.ClinicalStatus), false);
            dataSet.Add(clinicalStatus);
            Report.DataSource = dataSet;
            SetReportLayout();
        }

        private void SetReportLayout()
        {
            try
            {
                System.Data.SqlClient.SqlConnection sqlConnection = new System.Data.SqlClient.SqlConnection(Defaults.ConnectionString);
                // Convert.ToBoolean parses "True"/"False" regardless of case; other text throws,
                // which the catch absorbs, leaving colors unchanged.
                bool printColor = System.Convert.ToBoolean(SettingsHelper.GetSettingFromDataBase(sqlConnection, Defaults.StoreId, Defaults.CashRegister, "PrintReportsColors", null, "Specify if the reports colors are used.If false the report is printed in Black&With", "True", true, null, null, null));

                if (!printColor)
                {
                    foreach (DevExpress.XtraReports.UI.Band item in Report.Bands)
                    {
                        // Only labels placed directly in the detail band are changed; other bands
                        // and nested controls are skipped.
                        if (item is DevExpress.XtraReports.UI.DetailBand)
                        {
                            foreach (DevExpress.XtraReports.UI.XRControl control in item.Controls)
                            {
                                if (control is DevExpress.XtraReports.UI.XRLabel)
                                {
                                    control.BackColor = System.Drawing.Color.Transparent;
                                    control.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception exc)
            {
                ErrorHandling.HandleException(exc);
            }
        }
    }
}
