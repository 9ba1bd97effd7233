// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Entrance goods reports, by store and by supplier: print header and rows.
    /// </summary>
    public partial class EntranceGoodsReportDataSet : DataSet
    {
        /// <summary>
        /// Adds four tables, a header and a rows table for the store report and the same pair for
        /// the supplier report, each under the name its accessor below looks up; no DataRelation
        /// links a header to its rows.
        /// </summary>
        public EntranceGoodsReportDataSet()
        {
            DataSetName = "EntranceGoodsReportDataSet";
            Tables.Add(new EntranceGoodsPrintReportHeaderDataTable());
            Tables.Add(new EntranceGoodsPrintReportRowsDataTable());
            Tables.Add(new EntranceGoodsSupplierPrintHeaderDataTable());
            Tables.Add(new EntranceGoodsSuppliersPrintRowsDataTable());
        }

        /// <summary>
        /// Each accessor finds its table by name and casts it; an unknown name yields null, so
        /// these strings must match the TableName set in each table constructor.
        /// </summary>
        public EntranceGoodsPrintReportHeaderDataTable EntranceGoodsPrintReportHeader => (EntranceGoodsPrintReportHeaderDataTable)Tables["EntranceGoodsPrintReportHeader"];
        public EntranceGoodsPrintReportRowsDataTable EntranceGoodsPrintReportRows => (EntranceGoodsPrintReportRowsDataTable)Tables["EntranceGoodsPrintReportRows"];
        public EntranceGoodsSupplierPrintHeaderDataTable EntranceGoodsSupplierPrintHeader => (EntranceGoodsSupplierPrintHeaderDataTable)Tables["EntranceGoodsSupplierPrintHeader"];
        public EntranceGoodsSuppliersPrintRowsDataTable EntranceGoodsSuppliersPrintRows => (EntranceGoodsSuppliersPrintRowsDataTable)Tables["EntranceGoodsSuppliersPrintRows"];

        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>
        /// Declares no columns, so the table's schema is empty until it is filled; its row type has
        /// no typed properties, and values are read by column name through the DataRow indexer.
        /// </summary>
        public class EntranceGoodsPrintReportHeaderDataTable : TypedTableBase<EntranceGoodsPrintReportHeaderRow>
        {
            public EntranceGoodsPrintReportHeaderDataTable()
            {
                TableName = "EntranceGoodsPrintReportHeader";
            }

            /// <summary>
            /// Count is Rows.Count, so it is 0 until the table is filled; the indexer throws
            /// IndexOutOfRangeException outside 0 to Count minus 1.
            /// </summary>
            public int Count => Rows.Count;
            public EntranceGoodsPrintReportHeaderRow this[int index] => (EntranceGoodsPrintReportHeaderRow)Rows[index];
            /// <summary>
            /// CreateInstance keeps Clone and Copy typed, and NewRowFromBuilder makes every row an
            /// EntranceGoodsPrintReportHeaderRow so the indexer's cast holds; GetRowType reports
            /// the same type.
            /// </summary>
            protected override DataTable CreateInstance() => new EntranceGoodsPrintReportHeaderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EntranceGoodsPrintReportHeaderRow(builder);
            protected override Type GetRowType() => typeof(EntranceGoodsPrintReportHeaderRow);
        }

        public class EntranceGoodsPrintReportHeaderRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows of this type are made only through the table's
            /// NewRowFromBuilder.
            /// </summary>
            internal EntranceGoodsPrintReportHeaderRow(DataRowBuilder builder) : base(builder) { }
        }

        public class EntranceGoodsPrintReportRowsDataTable : TypedTableBase<EntranceGoodsPrintReportRowsRow>
        {
            public EntranceGoodsPrintReportRowsDataTable()
            {
                TableName = "EntranceGoodsPrintReportRows";
            }

            public int Count => Rows.Count;
            public EntranceGoodsPrintReportRowsRow this[int index] => (EntranceGoodsPrintReportRowsRow)Rows[index];
            protected override DataTable CreateInstance() => new EntranceGoodsPrintReportRowsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EntranceGoodsPrintReportRowsRow(builder);
            protected override Type GetRowType() => typeof(EntranceGoodsPrintReportRowsRow);
        }

        public class EntranceGoodsPrintReportRowsRow : DataRow
        {
            internal EntranceGoodsPrintReportRowsRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// Supplier header table with the same empty schema and untyped row as the store header; it
        /// is looked up by the name EntranceGoodsSupplierPrintHeader.
        /// </summary>
        public class EntranceGoodsSupplierPrintHeaderDataTable : TypedTableBase<EntranceGoodsSupplierPrintHeaderRow>
        {
            public EntranceGoodsSupplierPrintHeaderDataTable()
            {
                TableName = "EntranceGoodsSupplierPrintHeader";
            }

            public int Count => Rows.Count;
            public EntranceGoodsSupplierPrintHeaderRow this[int index] => (EntranceGoodsSupplierPrintHeaderRow)Rows[index];
            protected override DataTable CreateInstance() => new EntranceGoodsSupplierPrintHeaderDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EntranceGoodsSupplierPrintHeaderRow(builder);
            protected override Type GetRowType() => typeof(EntranceGoodsSupplierPrintHeaderRow);
        }

        public class EntranceGoodsSupplierPrintHeaderRow : DataRow
        {
            internal EntranceGoodsSupplierPrintHeaderRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>
        /// The supplier rows table is named EntranceGoodsSuppliersPrintRows, with Suppliers in the
        /// plural unlike the supplier header; TableName, the accessor string and the adapter's
        /// procedure name all use this spelling and must stay identical.
        /// </summary>
        public class EntranceGoodsSuppliersPrintRowsDataTable : TypedTableBase<EntranceGoodsSuppliersPrintRowsRow>
        {
            public EntranceGoodsSuppliersPrintRowsDataTable()
            {
                TableName = "EntranceGoodsSuppliersPrintRows";
            }

            public int Count => Rows.Count;
            public EntranceGoodsSuppliersPrintRowsRow this[int index] => (EntranceGoodsSuppliersPrintRowsRow)Rows[index];
            protected override DataTable CreateInstance() => new EntranceGoodsSuppliersPrintRowsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EntranceGoodsSuppliersPrintRowsRow(builder);
            protected override Type GetRowType() => typeof(EntranceGoodsSuppliersPrintRowsRow);
        }

        public class EntranceGoodsSuppliersPrintRowsRow : DataRow
        {
            internal EntranceGoodsSuppliersPrintRowsRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace TelleRen.DataSources.EntranceGoodsReportDataSetTableAdapters
{
    /// <summary>Fills EntranceGoodsPrintReportHeader from the stored procedure EntranceGoodsPrintReportHeader.</summary>
    public class EntranceGoodsPrintReportHeaderTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Runs EntranceGoodsPrintReportHeader for one entrance goods id and fills the store header
        /// table, returning the value FillTable gives back.
        /// </summary>
        public int Fill(EntranceGoodsReportDataSet.EntranceGoodsPrintReportHeaderDataTable dataTable, Guid entranceGoodsId)
        {
            SqlCommand command = CreateCommand("EntranceGoodsPrintReportHeader", CommandType.StoredProcedure);
            // The parameter name must match the procedure's own, since SqlClient binds stored
            // procedure parameters by name.
            AddParameter(command, "@EntranceGoodsId", entranceGoodsId);
            return FillTable(command, dataTable);
        }
    }

    /// <summary>Fills EntranceGoodsPrintReportRows from the stored procedure EntranceGoodsPrintReportRows.</summary>
    public class EntranceGoodsPrintReportRowsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Unlike the header fill, the rows fill also takes entranceGoodsType, so a caller printing
        /// a full report passes the same id to both adapters and the type only to this one.
        /// </summary>
        public int Fill(EntranceGoodsReportDataSet.EntranceGoodsPrintReportRowsDataTable dataTable, Guid entranceGoodsId, string entranceGoodsType)
        {
            SqlCommand command = CreateCommand("EntranceGoodsPrintReportRows", CommandType.StoredProcedure);
            AddParameter(command, "@EntranceGoodsId", entranceGoodsId);
            // entranceGoodsType is passed as @EntranceGoodsType as given, and this method does
            // nothing else with it.
            AddParameter(command, "@EntranceGoodsType", entranceGoodsType);
            return FillTable(command, dataTable);
        }
    }

    /// <summary>Fills EntranceGoodsSupplierPrintHeader from the stored procedure EntranceGoodsSupplierPrintHeader.</summary>
    public class EntranceGoodsSupplierPrintHeaderTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Supplier header fill, taking only the entrance goods id like the store header fill.
        /// </summary>
        public int Fill(EntranceGoodsReportDataSet.EntranceGoodsSupplierPrintHeaderDataTable dataTable, Guid entranceGoodsId)
        {
            SqlCommand command = CreateCommand("EntranceGoodsSupplierPrintHeader", CommandType.StoredProcedure);
            AddParameter(command, "@EntranceGoodsId", entranceGoodsId);
            return FillTable(command, dataTable);
        }
    }

    /// <summary>Fills EntranceGoodsSuppliersPrintRows from the stored procedure EntranceGoodsSuppliersPrintRows.</summary>
    public class EntranceGoodsSuppliersPrintRowsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Supplier rows fill, taking the same id and type pair as the store rows fill and passing
        /// both to the procedure by parameter name.
        /// </summary>
        public int Fill(EntranceGoodsReportDataSet.EntranceGoodsSuppliersPrintRowsDataTable dataTable, Guid entranceGoodsId, string entranceGoodsType)
        {
            SqlCommand command = CreateCommand("EntranceGoodsSuppliersPrintRows", CommandType.StoredProcedure);
            AddParameter(command, "@EntranceGoodsId", entranceGoodsId);
            AddParameter(command, "@EntranceGoodsType", entranceGoodsType);
            // Returns whatever FillTable returns for this command and table.
            return FillTable(command, dataTable);
        }
    }
}
