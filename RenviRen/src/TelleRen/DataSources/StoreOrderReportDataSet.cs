// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Store order report: print header and rows.
    /// </summary>
    public partial class StoreOrderReportDataSet : DataSet
    {
        /// <summary>
        /// Each table instance is registered under the TableName its constructor sets. The two
        /// properties below look the tables up again by that name, so a name that differs between
        /// the two places makes the property return null.
        /// </summary>
        public StoreOrderReportDataSet()
        {
            DataSetName = "StoreOrderReportDataSet";
            Tables.Add(new StoreOrderPrintReportHeaderDataTable());
            Tables.Add(new StoreOrderPrintReportRowsDataTable());
        }

        public StoreOrderPrintReportHeaderDataTable StoreOrderPrintReportHeader => (StoreOrderPrintReportHeaderDataTable)Tables["StoreOrderPrintReportHeader"];
        public StoreOrderPrintReportRowsDataTable StoreOrderPrintReportRows => (StoreOrderPrintReportRowsDataTable)Tables["StoreOrderPrintReportRows"];

        /// <summary>
        /// A DBNull value raises StrongTypingException naming the column and table. Any other value
        /// is unboxed directly to T, so for example an int column read as long throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>
        /// The table defines no columns itself. The SqlDataAdapter used by Fill adds the columns of
        /// the procedure's result set, because adding missing schema is its default.
        /// </summary>
        public class StoreOrderPrintReportHeaderDataTable : TypedTableBase<StoreOrderPrintReportHeaderRow>
        {
            public StoreOrderPrintReportHeaderDataTable()
            {
                TableName = "StoreOrderPrintReportHeader";
            }

            /// <summary>
            /// Count and the indexer read straight from Rows. An index outside 0 to Count-1 throws.
            /// </summary>
            public int Count => Rows.Count;
            public StoreOrderPrintReportHeaderRow this[int index] => (StoreOrderPrintReportHeaderRow)Rows[index];
            /// <summary>
            /// These overrides make Clone, Copy and NewRow produce the typed table and typed rows,
            /// which the cast in the indexer relies on.
            /// </summary>
            protected override DataTable CreateInstance() => new StoreOrderPrintReportHeaderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new StoreOrderPrintReportHeaderRow(builder);
            protected override Type GetRowType() => typeof(StoreOrderPrintReportHeaderRow);
        }

        /// <summary>
        /// The row exposes no typed properties, so values are read by column name through the
        /// DataRow indexer.
        /// </summary>
        public class StoreOrderPrintReportHeaderRow : DataRow
        {
            internal StoreOrderPrintReportHeaderRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// This table is built the same way as the header table, but it is filled from its own
        /// procedure.
        /// </summary>
        public class StoreOrderPrintReportRowsDataTable : TypedTableBase<StoreOrderPrintReportRowsRow>
        {
            public StoreOrderPrintReportRowsDataTable()
            {
                TableName = "StoreOrderPrintReportRows";
            }

            public int Count => Rows.Count;
            public StoreOrderPrintReportRowsRow this[int index] => (StoreOrderPrintReportRowsRow)Rows[index];
            protected override DataTable CreateInstance() => new StoreOrderPrintReportRowsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new StoreOrderPrintReportRowsRow(builder);
            protected override Type GetRowType() => typeof(StoreOrderPrintReportRowsRow);
        }

        public class StoreOrderPrintReportRowsRow : DataRow
        {
            internal StoreOrderPrintReportRowsRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace TelleRen.DataSources.StoreOrderReportDataSetTableAdapters
{
    /// <summary>Fills StoreOrderPrintReportHeader from the stored procedure StoreOrderPrintReportHeader.</summary>
    public class StoreOrderPrintReportHeaderTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The table is emptied first unless ClearBeforeFill was turned off. The return value is
        /// the number of rows the procedure added. A connection that is closed is opened for this
        /// fill and closed again afterwards.
        /// </summary>
        public int Fill(StoreOrderReportDataSet.StoreOrderPrintReportHeaderDataTable dataTable, Guid storeOrderId)
        {
            SqlCommand command = CreateCommand("StoreOrderPrintReportHeader", CommandType.StoredProcedure);
            AddParameter(command, "@StoreOrderId", storeOrderId);
            return FillTable(command, dataTable);
        }
    }

    /// <summary>Fills StoreOrderPrintReportRows from the stored procedure StoreOrderPrintReportRows.</summary>
    public class StoreOrderPrintReportRowsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The same order id is passed as for the header, so a report that fills both tables with
        /// one id gets the header and rows of the same order.
        /// </summary>
        public int Fill(StoreOrderReportDataSet.StoreOrderPrintReportRowsDataTable dataTable, Guid storeOrderId)
        {
            SqlCommand command = CreateCommand("StoreOrderPrintReportRows", CommandType.StoredProcedure);
            AddParameter(command, "@StoreOrderId", storeOrderId);
            return FillTable(command, dataTable);
        }
    }
}
