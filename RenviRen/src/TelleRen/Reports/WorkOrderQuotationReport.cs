/*
 * Binds a work-order quotation report to the order's detail rows, leaving out rows whose RowType
 * is GL or CL. The order's own filter is saved and cleared while the rows are copied into a new
 * collection, then put back, so the caller sees that collection as before.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace TelleRen.Reports
{
    public class WorkOrderQuotationReport : XtraReportBase
    {
        UnitOfWork unitOfWork;
        RenviRen.Orders order;
        XPCollection<RenviRen.OrderDetails> dataSet;

        protected override string ReportType => "WOQ";

        public WorkOrderQuotationReport(UnitOfWork unitOfWork, RenviRen.Orders order, string reportConnectionString)
        {
            this.unitOfWork = unitOfWork;
            this.order = order;
            this.reportConnectionString = reportConnectionString;
            LoadData();
        }

        protected override void SetDataSource()
        {
            var criteria = order.OrderDetailsCollection.Filter;

            // With the filter cleared, the copy starts from every detail row rather than only
            // those passing the caller's filter.
            order.OrderDetailsCollection.Filter = null;
            dataSet = new XPCollection<RenviRen.OrderDetails>(unitOfWork, order.OrderDetailsCollection, null);
            dataSet.Filter = CriteriaOperator.Parse("NOT RowType IN ('GL', 'CL')");
         
            order.OrderDetailsCollection.Filter = criteria;

            Report.DataSource = dataSet;
        }
    }
}
