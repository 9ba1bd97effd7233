// Typed DataSet SeasonPlanningDataSet, written by hand from its callers (its designer file is not in the tree): the tables,
// columns and methods the screens use; the adapters call the stored procedures their names show.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BackOffice.DataSources
{
    public partial class SeasonPlanningDataSet : DataSet
    {
        /// <summary>
        /// The constructor registers the single table this set holds; the
        /// SeasonPlanningLoadProducts property below finds it by the same name, so the two names
        /// must stay in step.
        /// </summary>
        public SeasonPlanningDataSet()
        {
            DataSetName = "SeasonPlanningDataSet";
            Tables.Add(new SeasonPlanningLoadProductsDataTable());
        }

        /// <summary>
        /// The cast holds because the constructor adds a SeasonPlanningLoadProductsDataTable under
        /// exactly this name. If the name in the table's constructor changed, the lookup would
        /// return null, and so would this property.
        /// </summary>
        public SeasonPlanningLoadProductsDataTable SeasonPlanningLoadProducts
        {
            get { return (SeasonPlanningLoadProductsDataTable)Tables["SeasonPlanningLoadProducts"]; }
        }

        public partial class SeasonPlanningLoadProductsDataTable : TypedTableBase<SeasonPlanningLoadProductsRow>
        {
            /// <summary>
            /// Declares fifteen columns whose names must match the result columns of the
            /// SeasonPlanningLoadProducts procedure. SqlDataAdapter maps by name, and with its
            /// default schema action it appends an unmatched result column as an extra untyped
            /// column that no row property reads.
            /// </summary>
            public SeasonPlanningLoadProductsDataTable()
            {
                TableName = "SeasonPlanningLoadProducts";
                // Each row property casts to the CLR type given here, so changing a column type
                // means changing the matching property's cast and return type too.
                Columns.Add("PreviousProductId", typeof(string));
                Columns.Add("PreviousProductCode", typeof(string));
                Columns.Add("PreviousProductName", typeof(string));
                Columns.Add("NewSeasonProductCode", typeof(string));
                Columns.Add("NewSeasonProductName", typeof(string));
                Columns.Add("ProductFamily", typeof(string));
                Columns.Add("ProductSubfamily", typeof(string));
                // SupplierId is an int while PreviousProductId is a string, so the two identifiers
                // are read with different casts in the row class.
                Columns.Add("SupplierId", typeof(int));
                Columns.Add("Supplier", typeof(string));
                Columns.Add("PlanningStatus", typeof(string));
                // OrderedQuantity is decimal but OrderedQuantityPercent is int, so the percentage
                // carries whole numbers only.
                Columns.Add("OrderedQuantity", typeof(decimal));
                Columns.Add("OrderedQuantityPercent", typeof(int));
                Columns.Add("BudgetSellInQuantity", typeof(decimal));
                Columns.Add("BudgetSellInValue", typeof(decimal));
                // No primary key is declared, so a fill appends every result row. Without
                // ClearBeforeFill, filling the same planning twice doubles the rows.
                Columns.Add("BudgetSellOutValue", typeof(decimal));
            }

            /// <summary>
            /// Each accessor looks the column up by name on every call. It returns null if the name
            /// in the constructor changes and this string does not.
            /// </summary>
            public DataColumn PreviousProductIdColumn
            {
                get { return Columns["PreviousProductId"]; }
            }

            public DataColumn PreviousProductCodeColumn
            {
                get { return Columns["PreviousProductCode"]; }
            }

            public DataColumn PreviousProductNameColumn
            {
                get { return Columns["PreviousProductName"]; }
            }

            public DataColumn NewSeasonProductCodeColumn
            {
                get { return Columns["NewSeasonProductCode"]; }
            }

            public DataColumn NewSeasonProductNameColumn
            {
                get { return Columns["NewSeasonProductName"]; }
            }

            public DataColumn ProductFamilyColumn
            {
                get { return Columns["ProductFamily"]; }
            }

            public DataColumn ProductSubfamilyColumn
            {
                get { return Columns["ProductSubfamily"]; }
            }

            public DataColumn SupplierIdColumn
            {
                get { return Columns["SupplierId"]; }
            }

            public DataColumn SupplierColumn
            {
                get { return Columns["Supplier"]; }
            }

            public DataColumn PlanningStatusColumn
            {
                get { return Columns["PlanningStatus"]; }
            }

            public DataColumn OrderedQuantityColumn
            {
                get { return Columns["OrderedQuantity"]; }
            }

            public DataColumn OrderedQuantityPercentColumn
            {
                get { return Columns["OrderedQuantityPercent"]; }
            }

            public DataColumn BudgetSellInQuantityColumn
            {
                get { return Columns["BudgetSellInQuantity"]; }
            }

            public DataColumn BudgetSellInValueColumn
            {
                get { return Columns["BudgetSellInValue"]; }
            }

            public DataColumn BudgetSellOutValueColumn
            {
                get { return Columns["BudgetSellOutValue"]; }
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted until AcceptChanges, so this can exceed the
            /// number of rows a grid shows.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Indexes Rows directly: an index outside 0 to Count-1 throws
            /// IndexOutOfRangeException. The cast holds because NewRowFromBuilder builds every row
            /// as this row type.
            /// </summary>
            public SeasonPlanningLoadProductsRow this[int index]
            {
                get { return (SeasonPlanningLoadProductsRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the result is a typed row. It stays
            /// detached, with every cell DBNull, until AddSeasonPlanningLoadProductsRow adds it.
            /// </summary>
            public SeasonPlanningLoadProductsRow NewSeasonPlanningLoadProductsRow()
            {
                return (SeasonPlanningLoadProductsRow)NewRow();
            }

            public void AddSeasonPlanningLoadProductsRow(SeasonPlanningLoadProductsRow row)
            {
                // Adding a row that already belongs to this or another table throws
                // ArgumentException.
                Rows.Add(row);
            }

            /// <summary>
            /// The base DataTable calls this when cloning or copying, so the copy is this typed
            /// class rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SeasonPlanningLoadProductsDataTable();
            }

            /// <summary>
            /// Every row this table creates, including the rows SqlDataAdapter.Fill adds, is built
            /// here. That is what makes the casts in the indexer and in
            /// NewSeasonPlanningLoadProductsRow hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeasonPlanningLoadProductsRow(builder);
            }

            /// <summary>
            /// Reports the typed row class to the base DataTable, matching what NewRowFromBuilder
            /// returns.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(SeasonPlanningLoadProductsRow);
            }
        }

        public partial class SeasonPlanningLoadProductsRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so outside code obtains rows only through the table, by
            /// NewSeasonPlanningLoadProductsRow or a fill.
            /// </summary>
            internal SeasonPlanningLoadProductsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The getter throws StrongTypingException when the cell holds DBNull, so callers test
            /// IsPreviousProductIdNull first. The setter writes through the DataRow indexer, which
            /// checks the value against the column type.
            /// </summary>
            public string PreviousProductId
            {
                get
                {
                    if (IsNull("PreviousProductId"))
                        throw new StrongTypingException("The value for column 'PreviousProductId' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["PreviousProductId"];
                }
                set { this["PreviousProductId"] = value; }
            }

            /// <summary>
            /// True both for a DB NULL from the procedure and for a cell never set on a new row,
            /// since no column declares a default value.
            /// </summary>
            public bool IsPreviousProductIdNull()
            {
                return IsNull("PreviousProductId");
            }

            /// <summary>
            /// After this the getter throws until a value is assigned again.
            /// </summary>
            public void SetPreviousProductIdNull()
            {
                this["PreviousProductId"] = DBNull.Value;
            }

            /// <summary>
            /// Same pattern as PreviousProductId: a DBNull cell throws on read, so check
            /// IsPreviousProductCodeNull first.
            /// </summary>
            public string PreviousProductCode
            {
                get
                {
                    if (IsNull("PreviousProductCode"))
                        throw new StrongTypingException("The value for column 'PreviousProductCode' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["PreviousProductCode"];
                }
                set { this["PreviousProductCode"] = value; }
            }

            public bool IsPreviousProductCodeNull()
            {
                return IsNull("PreviousProductCode");
            }

            public void SetPreviousProductCodeNull()
            {
                this["PreviousProductCode"] = DBNull.Value;
            }

            /// <summary>
            /// A null name from the procedure reaches the row as DBNull and makes this getter
            /// throw.
            /// </summary>
            public string PreviousProductName
            {
                get
                {
                    if (IsNull("PreviousProductName"))
                        throw new StrongTypingException("The value for column 'PreviousProductName' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["PreviousProductName"];
                }
                set { this["PreviousProductName"] = value; }
            }

            public bool IsPreviousProductNameNull()
            {
                return IsNull("PreviousProductName");
            }

            public void SetPreviousProductNameNull()
            {
                this["PreviousProductName"] = DBNull.Value;
            }

            /// <summary>
            /// The code for the new season is a separate column from PreviousProductCode; either
            /// may be DBNull independently, so each has its own null test.
            /// </summary>
            public string NewSeasonProductCode
            {
                get
                {
                    if (IsNull("NewSeasonProductCode"))
                        throw new StrongTypingException("The value for column 'NewSeasonProductCode' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["NewSeasonProductCode"];
                }
                set { this["NewSeasonProductCode"] = value; }
            }

            public bool IsNewSeasonProductCodeNull()
            {
                return IsNull("NewSeasonProductCode");
            }

            public void SetNewSeasonProductCodeNull()
            {
                this["NewSeasonProductCode"] = DBNull.Value;
            }

            /// <summary>
            /// Reads throw on DBNull as above; IsNewSeasonProductNameNull is the check to use
            /// first.
            /// </summary>
            public string NewSeasonProductName
            {
                get
                {
                    if (IsNull("NewSeasonProductName"))
                        throw new StrongTypingException("The value for column 'NewSeasonProductName' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["NewSeasonProductName"];
                }
                set { this["NewSeasonProductName"] = value; }
            }

            public bool IsNewSeasonProductNameNull()
            {
                return IsNull("NewSeasonProductName");
            }

            public void SetNewSeasonProductNameNull()
            {
                this["NewSeasonProductName"] = DBNull.Value;
            }

            /// <summary>
            /// Family and subfamily are separate string columns, each with its own null test and
            /// getter that throws.
            /// </summary>
            public string ProductFamily
            {
                get
                {
                    if (IsNull("ProductFamily"))
                        throw new StrongTypingException("The value for column 'ProductFamily' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["ProductFamily"];
                }
                set { this["ProductFamily"] = value; }
            }

            public bool IsProductFamilyNull()
            {
                return IsNull("ProductFamily");
            }

            public void SetProductFamilyNull()
            {
                this["ProductFamily"] = DBNull.Value;
            }

            /// <summary>
            /// Same DBNull rule as ProductFamily.
            /// </summary>
            public string ProductSubfamily
            {
                get
                {
                    if (IsNull("ProductSubfamily"))
                        throw new StrongTypingException("The value for column 'ProductSubfamily' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["ProductSubfamily"];
                }
                set { this["ProductSubfamily"] = value; }
            }

            public bool IsProductSubfamilyNull()
            {
                return IsNull("ProductSubfamily");
            }

            public void SetProductSubfamilyNull()
            {
                this["ProductSubfamily"] = DBNull.Value;
            }

            /// <summary>
            /// Unboxes with (int), which matches the column's int type. A DBNull cell throws before
            /// the cast is reached.
            /// </summary>
            public int SupplierId
            {
                get
                {
                    if (IsNull("SupplierId"))
                        throw new StrongTypingException("The value for column 'SupplierId' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (int)this["SupplierId"];
                }
                set { this["SupplierId"] = value; }
            }

            public bool IsSupplierIdNull()
            {
                return IsNull("SupplierId");
            }

            public void SetSupplierIdNull()
            {
                this["SupplierId"] = DBNull.Value;
            }

            /// <summary>
            /// Supplier is the text column beside the int SupplierId; the two are null-tested
            /// separately.
            /// </summary>
            public string Supplier
            {
                get
                {
                    if (IsNull("Supplier"))
                        throw new StrongTypingException("The value for column 'Supplier' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["Supplier"];
                }
                set { this["Supplier"] = value; }
            }

            public bool IsSupplierNull()
            {
                return IsNull("Supplier");
            }

            public void SetSupplierNull()
            {
                this["Supplier"] = DBNull.Value;
            }

            /// <summary>
            /// PlanningStatus is held as a string, so any status values are compared as text by
            /// callers.
            /// </summary>
            public string PlanningStatus
            {
                get
                {
                    if (IsNull("PlanningStatus"))
                        throw new StrongTypingException("The value for column 'PlanningStatus' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (string)this["PlanningStatus"];
                }
                set { this["PlanningStatus"] = value; }
            }

            public bool IsPlanningStatusNull()
            {
                return IsNull("PlanningStatus");
            }

            public void SetPlanningStatusNull()
            {
                this["PlanningStatus"] = DBNull.Value;
            }

            /// <summary>
            /// Unboxing must name exactly decimal, the column's type; unboxing a boxed decimal to
            /// another numeric type throws InvalidCastException.
            /// </summary>
            public decimal OrderedQuantity
            {
                get
                {
                    if (IsNull("OrderedQuantity"))
                        throw new StrongTypingException("The value for column 'OrderedQuantity' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (decimal)this["OrderedQuantity"];
                }
                set { this["OrderedQuantity"] = value; }
            }

            public bool IsOrderedQuantityNull()
            {
                return IsNull("OrderedQuantity");
            }

            public void SetOrderedQuantityNull()
            {
                this["OrderedQuantity"] = DBNull.Value;
            }

            /// <summary>
            /// Unboxes to int to match the column, so a caller computing with OrderedQuantity
            /// (decimal) must convert one side. For example, 40 / 100m gives 0.4m.
            /// </summary>
            public int OrderedQuantityPercent
            {
                get
                {
                    if (IsNull("OrderedQuantityPercent"))
                        throw new StrongTypingException("The value for column 'OrderedQuantityPercent' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (int)this["OrderedQuantityPercent"];
                }
                set { this["OrderedQuantityPercent"] = value; }
            }

            public bool IsOrderedQuantityPercentNull()
            {
                return IsNull("OrderedQuantityPercent");
            }

            public void SetOrderedQuantityPercentNull()
            {
                this["OrderedQuantityPercent"] = DBNull.Value;
            }

            /// <summary>
            /// Decimal like OrderedQuantity; a DBNull cell throws StrongTypingException on read.
            /// </summary>
            public decimal BudgetSellInQuantity
            {
                get
                {
                    if (IsNull("BudgetSellInQuantity"))
                        throw new StrongTypingException("The value for column 'BudgetSellInQuantity' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (decimal)this["BudgetSellInQuantity"];
                }
                set { this["BudgetSellInQuantity"] = value; }
            }

            public bool IsBudgetSellInQuantityNull()
            {
                return IsNull("BudgetSellInQuantity");
            }

            public void SetBudgetSellInQuantityNull()
            {
                this["BudgetSellInQuantity"] = DBNull.Value;
            }

            /// <summary>
            /// Decimal value column; test IsBudgetSellInValueNull before reading.
            /// </summary>
            public decimal BudgetSellInValue
            {
                get
                {
                    if (IsNull("BudgetSellInValue"))
                        throw new StrongTypingException("The value for column 'BudgetSellInValue' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (decimal)this["BudgetSellInValue"];
                }
                set { this["BudgetSellInValue"] = value; }
            }

            public bool IsBudgetSellInValueNull()
            {
                return IsNull("BudgetSellInValue");
            }

            public void SetBudgetSellInValueNull()
            {
                this["BudgetSellInValue"] = DBNull.Value;
            }

            /// <summary>
            /// The last budget column follows the same read, null-test and clear pattern as the
            /// others.
            /// </summary>
            public decimal BudgetSellOutValue
            {
                get
                {
                    if (IsNull("BudgetSellOutValue"))
                        throw new StrongTypingException("The value for column 'BudgetSellOutValue' in table 'SeasonPlanningLoadProducts' is DBNull.", null);
                    return (decimal)this["BudgetSellOutValue"];
                }
                set { this["BudgetSellOutValue"] = value; }
            }

            public bool IsBudgetSellOutValueNull()
            {
                return IsNull("BudgetSellOutValue");
            }

            public void SetBudgetSellOutValueNull()
            {
                this["BudgetSellOutValue"] = DBNull.Value;
            }
        }

    }
}

namespace BackOffice.DataSources.SeasonPlanningDataSetTableAdapters
{
    public partial class SeasonPlanningLoadProductsTableAdapter : Component
    {
        /// <summary>
        /// ClearBeforeFill starts true, so each Fill replaces the table's rows instead of adding to
        /// them.
        /// </summary>
        public SeasonPlanningLoadProductsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Set to false to gather several plannings into one table. Because the table has no
        /// primary key, overlapping results then appear twice.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Backing field that the Connection getter fills on first use.
        /// </summary>
        private SqlConnection connection;

        /// <summary>
        /// The getter creates a SqlConnection from BOApp.RemoteConnectionString once and reuses it
        /// for every later command, and the setter replaces it for those commands. Nothing here
        /// opens it; SqlDataAdapter.Fill opens a closed connection and closes it again afterwards.
        /// </summary>
        public SqlConnection Connection
        {
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Picks the command type from the text. A string starting with "SELECT " (upper case, with
        /// the space) runs as SQL text, and anything else runs as a procedure name; for example,
        /// "SeasonPlanningLoadProducts" runs as StoredProcedure.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // SqlClient does not send a parameter whose Value is null, which makes a procedure
                // report a missing argument; DBNull.Value sends SQL NULL instead.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Shared by the public Fill. It optionally clears the table, then lets SqlDataAdapter run
        /// the command and add a row for each result row, returning the count of rows added or
        /// refreshed.
        /// </summary>
        private int Fill(SeasonPlanningDataSet.SeasonPlanningLoadProductsDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(SeasonPlanningDataSet.SeasonPlanningLoadProductsDataTable dataTable, int seasonPlanningId, bool refreshData)
        {
            return Fill(dataTable, CreateCommand("SeasonPlanningLoadProducts", new SqlParameter("@SeasonPlanningId", SqlDbType.Int) { Value = seasonPlanningId }, new SqlParameter("@RefreshData", SqlDbType.Bit) { Value = refreshData }));
        }

        /// <summary>
        /// Creates a new empty table, fills it and returns it, so ClearBeforeFill has no visible
        /// effect on this path.
        /// </summary>
        public virtual SeasonPlanningDataSet.SeasonPlanningLoadProductsDataTable GetData(int seasonPlanningId, bool refreshData)
        {
            SeasonPlanningDataSet.SeasonPlanningLoadProductsDataTable dataTable = new SeasonPlanningDataSet.SeasonPlanningLoadProductsDataTable();
            Fill(dataTable, seasonPlanningId, refreshData);
            return dataTable;
        }
    }

}
