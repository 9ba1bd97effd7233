/*
 * Prints a supplier purchase order. SetDataSource fills the order header and detail tables of an
 * OrdersDataSet and binds the dataset to the report. Both fills filter by the order guid and the
 * current Defaults.StoreId, so only the current store's data for that order is loaded. Both
 * adapters share one connection built from Defaults.ConnectionString.
 */
using TelleRen.DataSources;
using DevExpress.XtraReports.UI;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using OrdersDataSetTableAdapters = TelleRen.DataSources.OrdersDataSetTableAdapters;

namespace TelleRen.Reports
{
    public class SupplierOrderReport : XtraReportBase
    {
        private Guid purchaseOrderGuid;
        private OrdersDataSet dataSet;

        protected override string ReportType { get { return "SPO"; } }

        public SupplierOrderReport(Guid purchaseOrderGuid, string reportConnectionString)
        {
            this.purchaseOrderGuid = purchaseOrderGuid;
            ReportConnectionString = reportConnectionString;
            LoadData();
        }

        protected override void SetDataSource()
        {
            try
            {
                dataSet = new OrdersDataSet();
                SqlConnection myConnection = new SqlConnection(Defaults.ConnectionString);
                OrdersDataSetTableAdapters.OrderReportHeaderTableAdapter orderReportHeaderTableAdapter = 
                    new OrdersDataSetTableAdapters.OrderReportHeaderTableAdapter();
                orderReportHeaderTableAdapter.Connection = myConnection;
                // The header is filled first, then the details; each Fill opens and closes the
                // shared connection on its own.
                orderReportHeaderTableAdapter.Fill(dataSet.OrderReportHeader, purchaseOrderGuid, Defaults.StoreId);
                OrdersDataSetTableAdapters.OrderReportDetailsTableAdapter orderReportDetailsTableAdapter =
                    new OrdersDataSetTableAdapters.OrderReportDetailsTableAdapter();
                orderReportDetailsTableAdapter.Connection = myConnection;
                orderReportDetailsTableAdapter.Fill(dataSet.OrderReportDetails, purchaseOrderGuid, Defaults.StoreId);


                Report.DataSource = dataSet;

            }
            catch (Exception ex)
            {
                // On any failure the exception goes to ErrorHandling.HandleException and
                // Report.DataSource keeps its previous value.
                ErrorHandling.HandleException(ex);
            }


        }
    }
}
