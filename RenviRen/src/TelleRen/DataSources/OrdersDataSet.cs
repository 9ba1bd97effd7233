// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Supplier (purchase) order report: header and details.
    /// </summary>
    public partial class OrdersDataSet : DataSet
    {
        /// <summary>
        /// Adds the header and detail tables with no relation between them, so a header row offers
        /// no lookup of its details. Each table is filled separately by its own adapter.
        /// </summary>
        public OrdersDataSet()
        {
            DataSetName = "OrdersDataSet";
            Tables.Add(new OrderReportHeaderDataTable());
            Tables.Add(new OrderReportDetailsDataTable());
        }

        /// <summary>
        /// Both properties look their table up by name and cast it on every call. A table missing
        /// under that name makes the property return null.
        /// </summary>
        public OrderReportHeaderDataTable OrderReportHeader => (OrderReportHeaderDataTable)Tables["OrderReportHeader"];
        public OrderReportDetailsDataTable OrderReportDetails => (OrderReportDetailsDataTable)Tables["OrderReportDetails"];

        /// <summary>
        /// Throws StrongTypingException naming the column and table when the value is DBNull.
        /// Otherwise it unboxes with a direct cast, which needs the stored type to equal T exactly.
        /// </summary>
        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>
        /// No columns are declared here, and the row class has no properties. Values are read
        /// through the DataRow indexer, using the names the procedure returns.
        /// </summary>
        public class OrderReportHeaderDataTable : TypedTableBase<OrderReportHeaderRow>
        {
            public OrderReportHeaderDataTable()
            {
                TableName = "OrderReportHeader";
            }

            public int Count => Rows.Count;
            public OrderReportHeaderRow this[int index] => (OrderReportHeaderRow)Rows[index];
            /// <summary>
            /// DataTable.Clone and Copy create the new table through this method, so a copy keeps
            /// the typed class.
            /// </summary>
            protected override DataTable CreateInstance() => new OrderReportHeaderDataTable();
            /// <summary>
            /// Rows created by NewRow or while data is loaded are built here, which keeps the
            /// indexer's cast valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OrderReportHeaderRow(builder);
            protected override Type GetRowType() => typeof(OrderReportHeaderRow);
        }

        public class OrderReportHeaderRow : DataRow
        {
            internal OrderReportHeaderRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Like the header table, this table declares no columns and its rows are read by column
        /// name through the DataRow indexer.
        /// </summary>
        public class OrderReportDetailsDataTable : TypedTableBase<OrderReportDetailsRow>
        {
            public OrderReportDetailsDataTable()
            {
                TableName = "OrderReportDetails";
            }

            public int Count => Rows.Count;
            public OrderReportDetailsRow this[int index] => (OrderReportDetailsRow)Rows[index];
            protected override DataTable CreateInstance() => new OrderReportDetailsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OrderReportDetailsRow(builder);
            protected override Type GetRowType() => typeof(OrderReportDetailsRow);
        }

        public class OrderReportDetailsRow : DataRow
        {
            internal OrderReportDetailsRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace TelleRen.DataSources.OrdersDataSetTableAdapters
{
    /// <summary>Fills OrderReportHeader from the stored procedure OrderReportHeader.</summary>
    public class OrderReportHeaderTableAdapter : TableAdapterBase
    {
        public int Fill(OrdersDataSet.OrderReportHeaderDataTable dataTable, Guid orderId, int storeId)
        {
            SqlCommand command = CreateCommand("OrderReportHeader", CommandType.StoredProcedure);
            AddParameter(command, "@OrderId", orderId);
            AddParameter(command, "@StoreId", storeId);
            return FillTable(command, dataTable);
        }
    }

    /// <summary>Fills OrderReportDetails from the stored procedure OrderReportDetails.</summary>
    public class OrderReportDetailsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Takes the same two parameters as OrderReportHeaderTableAdapter.Fill, with the same
        /// names, and passes them to the details procedure.
        /// </summary>
        public int Fill(OrdersDataSet.OrderReportDetailsDataTable dataTable, Guid orderId, int storeId)
        {
            SqlCommand command = CreateCommand("OrderReportDetails", CommandType.StoredProcedure);
            AddParameter(command, "@OrderId", orderId);
            AddParameter(command, "@StoreId", storeId);
            return FillTable(command, dataTable);
        }
    }
}
