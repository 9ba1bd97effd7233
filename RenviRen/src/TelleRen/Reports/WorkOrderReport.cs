/*
 * Binds a work-order report to the order's detail rows, skipping GL and CL rows and rows with a
 * zero ordered quantity, and attaches a sub-report to the report footer. It copies rows like the
 * quotation report does, saving and restoring the order's filter around the copy. The sub-report
 * is wired in after the data source, from the layout that LoadLayout has already loaded.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

namespace TelleRen.Reports
{
    public class WorkOrderReport: XtraReportBase
    {
        UnitOfWork unitOfWork;
        RenviRen.Orders order;
        XPCollection<RenviRen.OrderDetails> dataSet;

        protected override string ReportType => "WO";

        public WorkOrderReport(UnitOfWork unitOfWork, RenviRen.Orders order, string reportConnectionString)
        {
            // The fields must be set before LoadData, because SetDataSource reads them.
            this.unitOfWork = unitOfWork;
            this.order = order;

            ReportConnectionString = reportConnectionString;
            LoadData();
        }

        protected override void SetDataSource()
        {
            var criteria = order.OrderDetailsCollection.Filter;

            order.OrderDetailsCollection.Filter = null;

            dataSet = new XPCollection<RenviRen.OrderDetails>(unitOfWork, order.OrderDetailsCollection, null);
            // A line counts only if it is neither GL nor CL and its OrderedQuantity is not zero.
            dataSet.Filter = CriteriaOperator.Parse("NOT RowType IN ('GL', 'CL') AND OrderedQuantity <> 0");

            order.OrderDetailsCollection.Filter = criteria;

            Report.DataSource = dataSet;

            SetReportLayout();
        }

        private void SetReportLayout()
        {
            // Only a ReportFooterBand holding a control named subreport1, found by a search that
            // includes nested controls, gets the sub-report; the loop stops after the first such
            // band.
            foreach (var band in Report.Bands)
            {
                if (band is ReportFooterBand)
                {
                    var SubReport1 = ((ReportFooterBand)band).FindControl("subreport1", true);
                    if (SubReport1 == null) continue;

                    var subreport = SubReport1 as XRSubreport;
                    if (subreport != null)
                    {
                        // The sub-report is built for the same order id and unit of work as the
                        // main report.
                        subreport.ReportSource = new WorkOrderSubReport( unitOfWork, order.OrderId, reportConnectionString).Report;
                    }
                    break;
                }
            }
        }
    }
}
