/*
 * Builds the entrance-goods report. The constructor stores the document id, its type and the
 * connection string, then calls the inherited LoadData. The SetDataSource override fills a typed
 * dataset's header and row tables from the database and binds that dataset as the report's data
 * source.
 */
using TelleRen.DataSources;
using System;
using RenviRen;

using EntranceGoodsReportDataSetTableAdapters = TelleRen.DataSources.EntranceGoodsReportDataSetTableAdapters;

namespace TelleRen.Reports
{
    public class EntranceGoodsReport : XtraReportBase
    {
        Guid entranceGoodsId;
        EntranceGoodsType entranceGoodsType;
        EntranceGoodsReportDataSet dataSet;

        protected override string ReportType => "EG";

        /// <summary>
        /// The fields and connection string are assigned before LoadData, so any data loading it
        /// triggers sees them.
        /// </summary>
        public EntranceGoodsReport(Guid entranceGoodsId, EntranceGoodsType entranceGoodsType, string reportConnectionString)
        {
            this.entranceGoodsId = entranceGoodsId;
            this.entranceGoodsType = entranceGoodsType;
            this.ReportConnectionString = reportConnectionString;

            LoadData();
            
        }

        protected override void SetDataSource()
        { 
            dataSet = new EntranceGoodsReportDataSet();
            // Both table adapters share one connection. The header is filled by id alone, while
            // the rows are also filtered on the type's enum member name.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(reportConnectionString);

            { 
                var ta = new EntranceGoodsReportDataSetTableAdapters.EntranceGoodsPrintReportHeaderTableAdapter();
                ta.Connection = conn;
                ta.Fill(dataSet.EntranceGoodsPrintReportHeader, entranceGoodsId);
            }

            {
                var ta = new EntranceGoodsReportDataSetTableAdapters.EntranceGoodsPrintReportRowsTableAdapter();
                ta.Connection = conn;
                ta.Fill(dataSet.EntranceGoodsPrintReportRows, entranceGoodsId, entranceGoodsType.ToString());
            }

            this.Report.DataSource = dataSet;
        }
    }
}
