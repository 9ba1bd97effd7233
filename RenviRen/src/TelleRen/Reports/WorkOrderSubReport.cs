/*
 * Sub-report that lists the actions of one order. It loads OrderActions through the caller's unit
 * of work and keeps those whose OrderId matches the given id.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using RenviRen;

namespace TelleRen.Reports
{
    public class WorkOrderSubReport : XtraReportBase
    {
        private XPCollection<OrderActions> dataSet;

        protected override string ReportType => "WOSubReport";

        // costruttore
        public WorkOrderSubReport (UnitOfWork unitOfWork, Guid orderId, string reportConnectionString)
        {
            this.reportConnectionString = reportConnectionString;
            dataSet = new XPCollection<OrderActions> (unitOfWork);
            // The ? placeholder takes orderId. With this criteria, only rows whose OrderId equals
            // that id are in the collection.
            dataSet.Criteria = CriteriaOperator.Parse ("OrderId = ?", orderId);
            LoadData ();
        }

        protected override void SetDataSource ()
        {
            // The collection bound here uses the caller's unit of work, so it follows that
            // session.
            Report.DataSource = dataSet;
        }
    }
}
