// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Product labels: one row per label, the printed texts in Var0..Var4.
    /// </summary>
    public partial class LabelsDataSet : DataSet
    {
        public LabelsDataSet()
        {
            DataSetName = "LabelsDataSet";
            Tables.Add(new LabelsDataTable());
        }

        public LabelsDataTable Labels => (LabelsDataTable)Tables["Labels"];

        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        public class LabelsDataTable : TypedTableBase<LabelsRow>
        {
            public LabelsDataTable()
            {
                TableName = "Labels";
                Columns.Add("Var0", typeof(string));
                Columns.Add("Var1", typeof(string));
                Columns.Add("Var2", typeof(string));
                Columns.Add("Var3", typeof(string));
                Columns.Add("Var4", typeof(string));
            }

            public int Count => Rows.Count;
            public LabelsRow this[int index] => (LabelsRow)Rows[index];
            protected override DataTable CreateInstance() => new LabelsDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new LabelsRow(builder);
            protected override Type GetRowType() => typeof(LabelsRow);
        }

        public class LabelsRow : DataRow
        {
            internal LabelsRow(DataRowBuilder builder) : base(builder) { }

            public string Var0
            {
                get { return Field<string>(this, "Var0"); }
                set { this["Var0"] = value; }
            }

            public string Var1
            {
                get { return Field<string>(this, "Var1"); }
                set { this["Var1"] = value; }
            }

            public string Var2
            {
                get { return Field<string>(this, "Var2"); }
                set { this["Var2"] = value; }
            }

            public string Var3
            {
                get { return Field<string>(this, "Var3"); }
                set { this["Var3"] = value; }
            }

            public string Var4
            {
                get { return Field<string>(this, "Var4"); }
                set { this["Var4"] = value; }
            }
        }
    }
}

namespace TelleRen.DataSources.LabelsDataSetTableAdapters
{
    /// <summary>Connection and fill options of the Labels table; the reports hand it to their data source.</summary>
    public class LabelsTableAdapter : TableAdapterBase
    {
    }
}
