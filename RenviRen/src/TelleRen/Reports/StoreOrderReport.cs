/*
 * Prints a store order from a typed dataset. SetDataSource fills the header table and the rows
 * table for the given order id, then binds the dataset to the report. Both table adapters share
 * one SqlConnection built from Defaults.ConnectionString rather than the reportConnectionString
 * passed in, and the connection is disposed after both fills.
 */
using TelleRen.DataSources;
using System;
using System.Data.SqlClient;

using StoreOrderReportDataSetTableAdapters = TelleRen.DataSources.StoreOrderReportDataSetTableAdapters;

namespace TelleRen.Reports
{
    public class StoreOrderReport : XtraReportBase
    {
        private Guid storeOrderId;
        private StoreOrderReportDataSet dataSet;

        protected override string ReportType { get { return "STO"; } }

        public StoreOrderReport(Guid storeOrderId, string reportConnectionString)
        {
            this.storeOrderId = storeOrderId;
            ReportConnectionString = reportConnectionString;
            LoadData();
        }

        protected override void SetDataSource()
        {
            // Any failure goes to ErrorHandling.HandleException, and Report.DataSource is then not
            // assigned.
            try
            {
                dataSet = new StoreOrderReportDataSet();
                using (SqlConnection myConnection = new SqlConnection(Defaults.ConnectionString))
                {

                StoreOrderReportDataSetTableAdapters.StoreOrderPrintReportHeaderTableAdapter storeOrderPrintReportHeaderTableAdapter =
                    new StoreOrderReportDataSetTableAdapters.StoreOrderPrintReportHeaderTableAdapter();
                // Fill opens the closed connection itself and closes it again afterwards, so no
                // explicit Open is needed.
                storeOrderPrintReportHeaderTableAdapter.Connection = myConnection;
                storeOrderPrintReportHeaderTableAdapter.Fill(dataSet.StoreOrderPrintReportHeader, storeOrderId);

                StoreOrderReportDataSetTableAdapters.StoreOrderPrintReportRowsTableAdapter storeOrderPrintReportRowsTableAdapter =
                    new StoreOrderReportDataSetTableAdapters.StoreOrderPrintReportRowsTableAdapter();
                storeOrderPrintReportRowsTableAdapter.Connection = myConnection;
                storeOrderPrintReportRowsTableAdapter.Fill(dataSet.StoreOrderPrintReportRows, storeOrderId);
                }

                Report.DataSource = dataSet;
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }
    }
}
