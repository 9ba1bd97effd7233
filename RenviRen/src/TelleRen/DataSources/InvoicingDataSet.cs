// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Invoices made from delivery documents: the invoice movements.
    /// </summary>
    public partial class InvoicingDataSet : DataSet
    {
        public InvoicingDataSet()
        {
            DataSetName = "InvoicingDataSet";
            Tables.Add(new InvoiceMovementsDataTable());
        }

        public InvoiceMovementsDataTable InvoiceMovements => (InvoiceMovementsDataTable)Tables["InvoiceMovements"];

        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        public class InvoiceMovementsDataTable : TypedTableBase<InvoiceMovementsRow>
        {
            public InvoiceMovementsDataTable()
            {
                TableName = "InvoiceMovements";
            }

            public int Count => Rows.Count;
            public InvoiceMovementsRow this[int index] => (InvoiceMovementsRow)Rows[index];
            protected override DataTable CreateInstance() => new InvoiceMovementsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new InvoiceMovementsRow(builder);
            protected override Type GetRowType() => typeof(InvoiceMovementsRow);
        }

        public class InvoiceMovementsRow : DataRow
        {
            internal InvoiceMovementsRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace TelleRen.DataSources.InvoicingDataSetTableAdapters
{
    /// <summary>Connection and fill options of the InvoiceMovements table; the reports hand it to their data source.</summary>
    public class InvoiceMovementsTableAdapter : TableAdapterBase
    {
    }
}
