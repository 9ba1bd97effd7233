// Typed DataSet LabelDataSet, written by hand from its callers (its designer file is not in the tree): the tables,
// columns and methods the screens use; the adapters call the stored procedures their names show.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BackOffice.DataSources
{
    public partial class LabelDataSet : DataSet
    {
        /// <summary>
        /// Builds the set with its single Labels table, whose constructor names it "Labels"; the
        /// Labels property below finds the table by that name.
        /// </summary>
        public LabelDataSet()
        {
            DataSetName = "LabelDataSet";
            Tables.Add(new LabelsDataTable());
        }

        public LabelsDataTable Labels
        {
            // The lookup is by table name, so this property only works while the table's TableName
            // stays "Labels"; the cast turns it back into the typed table with its column and row
            // helpers.
            get { return (LabelsDataTable)Tables["Labels"]; }
        }

        public partial class LabelsDataTable : TypedTableBase<LabelsRow>
        {
            public LabelsDataTable()
            {
                TableName = "Labels";
                // Columns are added without defaults, so a new row holds DBNull in every column
                // until it is set, and its typed getters throw until then.
                Columns.Add("StyleId", typeof(int));
                Columns.Add("Barcode", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("Price", typeof(decimal));
                Columns.Add("Quantity", typeof(int));
            }

            public DataColumn StyleIdColumn
            {
                get { return Columns["StyleId"]; }
            }

            public DataColumn BarcodeColumn
            {
                get { return Columns["Barcode"]; }
            }

            public DataColumn DescriptionColumn
            {
                get { return Columns["Description"]; }
            }

            public DataColumn PriceColumn
            {
                get { return Columns["Price"]; }
            }

            public DataColumn QuantityColumn
            {
                get { return Columns["Quantity"]; }
            }

            /// <summary>
            /// Counts every row in Rows, including rows marked deleted but not yet accepted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Casts the row at that position in Rows; an index outside 0 to Count-1 throws from
            /// the underlying collection.
            /// </summary>
            public LabelsRow this[int index]
            {
                get { return (LabelsRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a LabelsRow only because NewRowFromBuilder below builds one; the row is
            /// detached until it is passed to AddLabelsRow.
            /// </summary>
            public LabelsRow NewLabelsRow()
            {
                return (LabelsRow)NewRow();
            }

            public void AddLabelsRow(LabelsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// DataTable calls this when it needs a new table of the same type, so copies stay
            /// LabelsDataTable instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new LabelsDataTable();
            }

            /// <summary>
            /// Every row the table creates goes through here, which is what makes the casts to
            /// LabelsRow in this class valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LabelsRow(builder);
            }

            /// <summary>
            /// Tells the base table which row class it holds, to match the rows made in
            /// NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(LabelsRow);
            }
        }

        public partial class LabelsRow : DataRow
        {
            /// <summary>
            /// Internal, so outside code gets rows through NewLabelsRow and not by building them
            /// itself.
            /// </summary>
            internal LabelsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int StyleId
            {
                get
                {
                    // Reading a column that holds DBNull throws instead of returning a default
                    // value; for example, a fresh row whose StyleId was never set throws here, so
                    // callers check IsStyleIdNull first.
                    if (IsNull("StyleId"))
                        throw new StrongTypingException("The value for column 'StyleId' in table 'Labels' is DBNull.", null);
                    return (int)this["StyleId"];
                }
                // An int cannot be null, so SetStyleIdNull is the only way to clear this column.
                set { this["StyleId"] = value; }
            }

            public bool IsStyleIdNull()
            {
                return IsNull("StyleId");
            }

            public void SetStyleIdNull()
            {
                this["StyleId"] = DBNull.Value;
            }

            public string Barcode
            {
                get
                {
                    // The same DBNull guard applies to the string columns, so an unset Barcode
                    // throws rather than reading as null.
                    if (IsNull("Barcode"))
                        throw new StrongTypingException("The value for column 'Barcode' in table 'Labels' is DBNull.", null);
                    return (string)this["Barcode"];
                }
                set { this["Barcode"] = value; }
            }

            public bool IsBarcodeNull()
            {
                return IsNull("Barcode");
            }

            public void SetBarcodeNull()
            {
                this["Barcode"] = DBNull.Value;
            }

            public string Description
            {
                get
                {
                    if (IsNull("Description"))
                        throw new StrongTypingException("The value for column 'Description' in table 'Labels' is DBNull.", null);
                    return (string)this["Description"];
                }
                set { this["Description"] = value; }
            }

            public bool IsDescriptionNull()
            {
                return IsNull("Description");
            }

            public void SetDescriptionNull()
            {
                this["Description"] = DBNull.Value;
            }

            /// <summary>
            /// Price is stored and read as decimal; an unset price throws like the other columns
            /// and can only be cleared with SetPriceNull.
            /// </summary>
            public decimal Price
            {
                get
                {
                    if (IsNull("Price"))
                        throw new StrongTypingException("The value for column 'Price' in table 'Labels' is DBNull.", null);
                    return (decimal)this["Price"];
                }
                set { this["Price"] = value; }
            }

            public bool IsPriceNull()
            {
                return IsNull("Price");
            }

            public void SetPriceNull()
            {
                this["Price"] = DBNull.Value;
            }

            public int Quantity
            {
                get
                {
                    // Quantity follows the same rule as StyleId: check IsQuantityNull before
                    // reading it, and use SetQuantityNull to clear it.
                    if (IsNull("Quantity"))
                        throw new StrongTypingException("The value for column 'Quantity' in table 'Labels' is DBNull.", null);
                    return (int)this["Quantity"];
                }
                set { this["Quantity"] = value; }
            }

            public bool IsQuantityNull()
            {
                return IsNull("Quantity");
            }

            public void SetQuantityNull()
            {
                this["Quantity"] = DBNull.Value;
            }
        }

    }
}

namespace BackOffice.DataSources.LabelDataSetTableAdapters
{
}
