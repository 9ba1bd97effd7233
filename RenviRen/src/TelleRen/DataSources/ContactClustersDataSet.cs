// Hand-written typed DataSet (the designer files are not in the tree): the tables, columns and
// TableAdapters that the reports and forms use. Columns not listed here come from the procedure
// when a table is filled.
using System;
using System.Data;
using System.Data.SqlClient;

namespace TelleRen.DataSources
{
    /// <summary>
    /// Every contact cluster with the given contact's membership (IsEnabled, ContactExternalCode; null where the contact is not in it).
    /// </summary>
    public partial class ContactClustersDataSet : DataSet
    {
        /// <summary>
        /// Builds the set with its single table, registered under the name ContactClusters; the
        /// typed accessor below finds the table by that exact name.
        /// </summary>
        public ContactClustersDataSet()
        {
            DataSetName = "ContactClustersDataSet";
            Tables.Add(new ContactClustersDataTable());
        }

        /// <summary>
        /// Looks the table up by name and casts it; DataTableCollection returns null for an unknown
        /// name, so a change to TableName in the table constructor makes this property return null
        /// instead of throwing.
        /// </summary>
        public ContactClustersDataTable ContactClusters => (ContactClustersDataTable)Tables["ContactClusters"];

        /// <summary>
        /// Shared getter behind every typed row property: a DBNull cell throws
        /// StrongTypingException naming the column and table rather than returning null or a
        /// default, so nullable columns must be tested with their IsXxxNull method first; any other
        /// value is cast to T, which throws InvalidCastException if the stored type differs.
        /// </summary>
        private static T Field<T>(DataRow row, string column)
        {
            object value = row[column];
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }

        /// <summary>
        /// IsEnabled and ContactExternalCode come from the LEFT JOIN in the adapter, so they are
        /// DBNull for every cluster the contact is not in; ContactClusterId and ClusterName come
        /// from the cluster itself.
        /// </summary>
        public class ContactClustersDataTable : TypedTableBase<ContactClustersRow>
        {
            public ContactClustersDataTable()
            {
                TableName = "ContactClusters";
                Columns.Add("ContactClusterId", typeof(int));
                Columns.Add("ClusterName", typeof(string));
                Columns.Add("IsEnabled", typeof(bool));
                Columns.Add("ContactExternalCode", typeof(string));
            }

            public int Count => Rows.Count;
            public ContactClustersRow this[int index] => (ContactClustersRow)Rows[index];
            /// <summary>
            /// CreateInstance keeps Clone and Copy typed, and NewRowFromBuilder makes every new or
            /// filled row a ContactClustersRow, which the indexer's cast depends on; GetRowType
            /// reports the same type.
            /// </summary>
            protected override DataTable CreateInstance() => new ContactClustersDataTable();
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ContactClustersRow(builder);
            protected override Type GetRowType() => typeof(ContactClustersRow);
        }

        public class ContactClustersRow : DataRow
        {
            internal ContactClustersRow(DataRowBuilder builder) : base(builder) { }

            public int ContactClusterId
            {
                get { return Field<int>(this, "ContactClusterId"); }
                set { this["ContactClusterId"] = value; }
            }

            public string ClusterName
            {
                get { return Field<string>(this, "ClusterName"); }
                set { this["ClusterName"] = value; }
            }

            /// <summary>
            /// Throws StrongTypingException for a cluster the contact does not belong to; check
            /// IsIsEnabledNull before reading.
            /// </summary>
            public bool IsEnabled
            {
                get { return Field<bool>(this, "IsEnabled"); }
                set { this["IsEnabled"] = value; }
            }
            public bool IsIsEnabledNull() => IsNull("IsEnabled");

            public string ContactExternalCode
            {
                get { return Field<string>(this, "ContactExternalCode"); }
                set { this["ContactExternalCode"] = value; }
            }
            public bool IsContactExternalCodeNull() => IsNull("ContactExternalCode");
        }
    }
}

namespace TelleRen.DataSources.ContactClustersDataSetTableAdapters
{
    /// <summary>Fills ContactClusters from ContactClusters and ContactClusterDetails.</summary>
    public class ContactClustersTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fills the given table with one row per cluster whatever the contact, and returns the
        /// value FillTable gives back.
        /// </summary>
        public int Fill(ContactClustersDataSet.ContactClustersDataTable dataTable, Guid contactId)
        {
            // The contact filter sits in the ON clause rather than WHERE, so clusters with no
            // matching detail row still come back with null detail columns; with clusters Alpha
            // and Beta and the contact only in Beta, both rows are returned and Alpha's IsEnabled
            // is DBNull. Rows are sorted by cluster name.
            SqlCommand command = CreateCommand("SELECT C.ContactClusterId, C.Name AS ClusterName, D.IsEnabled, D.ContactExternalCode FROM ContactClusters C LEFT JOIN ContactClusterDetails D ON D.ContactClusterId = C.ContactClusterId AND D.ContactId = @ContactId ORDER BY C.Name", CommandType.Text);
            // The contact id is bound as a parameter, not spliced into the query text.
            AddParameter(command, "@ContactId", contactId);
            return FillTable(command, dataTable);
        }
    }
}
