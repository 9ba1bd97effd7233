/*
 * Fills a typed dataset with the header and row tables for one goods-entrance record and binds it
 * to the report. The constructor stores the record id and entrance type before calling LoadData.
 * SetDataSource runs both table adapters on the same connection object.
 */
using TelleRen.DataSources.EntranceGoodsReportDataSetTableAdapters;
using System;

namespace TelleRen.Reports
{
    public class EntranceGoodsSupplierReport : XtraReportBase
    {
        protected override string ReportType => "EGS";

        private Guid entranceGoodsId;
        private TelleRen.DataSources.EntranceGoodsReportDataSet dataSet;
        private EntranceGoodsType entranceGoodsType;
        
        public EntranceGoodsSupplierReport(Guid entranceGoodsId, string reportConnectionString, EntranceGoodsType entranceGoodsType)
        {
            this.entranceGoodsId = entranceGoodsId;
            ReportConnectionString = reportConnectionString;
            this.entranceGoodsType = entranceGoodsType;
            LoadData();
        }
        
        protected override void SetDataSource()
        {
            dataSet = new DataSources.EntranceGoodsReportDataSet();

            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(reportConnectionString);

            EntranceGoodsSupplierPrintHeaderTableAdapter headerTableAdapter = new EntranceGoodsSupplierPrintHeaderTableAdapter();
            headerTableAdapter.Connection = conn;
            // Both fills use conn and filter on the same entranceGoodsId, so the header and the
            // rows describe one record.
            headerTableAdapter.Fill(dataSet.EntranceGoodsSupplierPrintHeader, entranceGoodsId);

            EntranceGoodsSuppliersPrintRowsTableAdapter rowsTableAdapter = new EntranceGoodsSuppliersPrintRowsTableAdapter();
            rowsTableAdapter.Connection = conn;
            // The rows query also receives the entrance type as its enum member name from
            // ToString, not as its numeric value.
            rowsTableAdapter.Fill(dataSet.EntranceGoodsSuppliersPrintRows, entranceGoodsId, entranceGoodsType.ToString());

            Report.DataSource = dataSet;
        }
    }
}
