// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Logistic labels: the load unit (UDC) information.
    /// </summary>
    public partial class LogisticDataSet : DataSet
    {
        public LogisticDataSet()
        {
            DataSetName = "LogisticDataSet";
            Tables.Add(new BOLogisticLoadUDCInfoDataTable());
        }

        public BOLogisticLoadUDCInfoDataTable BOLogisticLoadUDCInfo => (BOLogisticLoadUDCInfoDataTable)Tables["BOLogisticLoadUDCInfo"];

        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        public class BOLogisticLoadUDCInfoDataTable : TypedTableBase<BOLogisticLoadUDCInfoRow>
        {
            public BOLogisticLoadUDCInfoDataTable()
            {
                TableName = "BOLogisticLoadUDCInfo";
            }

            public int Count => Rows.Count;
            public BOLogisticLoadUDCInfoRow this[int index] => (BOLogisticLoadUDCInfoRow)Rows[index];
            protected override DataTable CreateInstance() => new BOLogisticLoadUDCInfoDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new BOLogisticLoadUDCInfoRow(builder);
            protected override Type GetRowType() => typeof(BOLogisticLoadUDCInfoRow);
        }

        public class BOLogisticLoadUDCInfoRow : DataRow
        {
            internal BOLogisticLoadUDCInfoRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace TelleRen.DataSources.LogisticDataSetTableAdapters
{
    /// <summary>Connection and fill options of the BOLogisticLoadUDCInfo table; the reports hand it to their data source.</summary>
    public class BOLogisticLoadUDCInfoTableAdapter : TableAdapterBase
    {
    }
}
