// Typed DataSet StoreSelectorDataSet, written by hand from its callers (its designer file is not in the tree): the tables,
// columns and methods the screens use; the adapters call the stored procedures their names show.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BackOffice.DataSources
{
    public partial class StoreSelectorDataSet : DataSet
    {
        /// <summary>
        /// Registers the one Stores table that the Stores property reads back by name.
        /// </summary>
        public StoreSelectorDataSet()
        {
            DataSetName = "StoreSelectorDataSet";
            Tables.Add(new StoresDataTable());
        }

        /// <summary>
        /// The cast holds because the constructor adds a StoresDataTable named "Stores".
        /// </summary>
        public StoresDataTable Stores
        {
            get { return (StoresDataTable)Tables["Stores"]; }
        }

        public partial class StoresDataTable : TypedTableBase<StoresRow>
        {
            /// <summary>
            /// Defines four columns whose names match the aliases in the adapter's SELECT, so Fill
            /// maps every result column onto them.
            /// </summary>
            public StoresDataTable()
            {
                TableName = "Stores";
                Columns.Add("StoreId", typeof(int));
                Columns.Add("StoreCode", typeof(string));
                Columns.Add("StoreName", typeof(string));
                Columns.Add("Selected", typeof(bool));
                // StoreId becomes the key: it must be unique and non-null, so adding a second row
                // with the same StoreId throws ConstraintException. Rows.Find can then locate a
                // store by id, and a fill refreshes a row with a matching id rather than adding a
                // duplicate.
                PrimaryKey = new[] { Columns["StoreId"] };
            }

            public DataColumn StoreIdColumn
            {
                get { return Columns["StoreId"]; }
            }

            public DataColumn StoreCodeColumn
            {
                get { return Columns["StoreCode"]; }
            }

            public DataColumn StoreNameColumn
            {
                get { return Columns["StoreName"]; }
            }

            public DataColumn SelectedColumn
            {
                get { return Columns["Selected"]; }
            }

            /// <summary>
            /// Rows.Count also counts rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// An index outside 0 to Count-1 throws IndexOutOfRangeException; the cast holds
            /// because NewRowFromBuilder builds every row.
            /// </summary>
            public StoresRow this[int index]
            {
                get { return (StoresRow)Rows[index]; }
            }

            /// <summary>
            /// The new row is detached, with every cell DBNull, until AddStoresRow adds it; adding
            /// it then fails unless StoreId has been set to an unused id.
            /// </summary>
            public StoresRow NewStoresRow()
            {
                return (StoresRow)NewRow();
            }

            public void AddStoresRow(StoresRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lets clones and copies stay a StoresDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new StoresDataTable();
            }

            /// <summary>
            /// Every row, including the ones Fill adds, is created here as a StoresRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new StoresRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(StoresRow);
            }
        }

        public partial class StoresRow : DataRow
        {
            /// <summary>
            /// Internal, so rows come only from the table.
            /// </summary>
            internal StoresRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull. After a fill the key constraint guarantees a
            /// value, but a row from NewStoresRow has none until one is set.
            /// </summary>
            public int StoreId
            {
                get
                {
                    if (IsNull("StoreId"))
                        throw new StrongTypingException("The value for column 'StoreId' in table 'Stores' is DBNull.", null);
                    return (int)this["StoreId"];
                }
                set { this["StoreId"] = value; }
            }

            public bool IsStoreIdNull()
            {
                return IsNull("StoreId");
            }

            public void SetStoreIdNull()
            {
                this["StoreId"] = DBNull.Value;
            }

            public string StoreCode
            {
                get
                {
                    if (IsNull("StoreCode"))
                        throw new StrongTypingException("The value for column 'StoreCode' in table 'Stores' is DBNull.", null);
                    return (string)this["StoreCode"];
                }
                set { this["StoreCode"] = value; }
            }

            public bool IsStoreCodeNull()
            {
                return IsNull("StoreCode");
            }

            public void SetStoreCodeNull()
            {
                this["StoreCode"] = DBNull.Value;
            }

            public string StoreName
            {
                get
                {
                    if (IsNull("StoreName"))
                        throw new StrongTypingException("The value for column 'StoreName' in table 'Stores' is DBNull.", null);
                    return (string)this["StoreName"];
                }
                set { this["StoreName"] = value; }
            }

            public bool IsStoreNameNull()
            {
                return IsNull("StoreName");
            }

            public void SetStoreNameNull()
            {
                this["StoreName"] = DBNull.Value;
            }

            /// <summary>
            /// Selected has no default value, so a row added by hand reads as DBNull and this
            /// getter throws until it is set. Filled rows always carry a value from the query.
            /// </summary>
            public bool Selected
            {
                get
                {
                    if (IsNull("Selected"))
                        throw new StrongTypingException("The value for column 'Selected' in table 'Stores' is DBNull.", null);
                    return (bool)this["Selected"];
                }
                set { this["Selected"] = value; }
            }

            public bool IsSelectedNull()
            {
                return IsNull("Selected");
            }

            public void SetSelectedNull()
            {
                this["Selected"] = DBNull.Value;
            }
        }

    }
}

namespace BackOffice.DataSources.StoreSelectorDataSetTableAdapters
{
    public partial class StoresTableAdapter : Component
    {
        public StoresTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Unlike the planning adapter, the connection is built from
            // BOApp.CentralServerConnectionString. It is created once and reused, and Fill opens
            // and closes it as needed.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The store query below begins with "SELECT ", so it runs as CommandType.Text; a bare
            // name would run as a stored procedure.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // DBNull replaces null so that SqlClient sends the parameter instead of leaving it
                // out.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(StoreSelectorDataSet.StoresDataTable dataTable, SqlCommand command)
        {
            // A true ClearBeforeFill empties the table first. With it false, the primary key makes
            // rows with a matching StoreId refresh instead of repeat.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(StoreSelectorDataSet.StoresDataTable dataTable)
        {
            // The query has no WHERE clause, so it loads every store, and CAST(0 AS bit) gives
            // each one Selected = false. A freshly filled table therefore starts with no store
            // selected.
            return Fill(dataTable, CreateCommand("SELECT StoreId, StoreCode, StoreName, CAST(0 AS bit) AS Selected FROM Stores"));
        }

        /// <summary>
        /// Returns a new filled table and leaves any existing table untouched.
        /// </summary>
        public virtual StoreSelectorDataSet.StoresDataTable GetData()
        {
            StoreSelectorDataSet.StoresDataTable dataTable = new StoreSelectorDataSet.StoresDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

}
