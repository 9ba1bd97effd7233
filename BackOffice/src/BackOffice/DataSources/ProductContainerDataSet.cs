// Typed DataSet ProductContainerDataSet, written by hand from its callers (its designer file is not in the tree): the tables,
// columns and methods the screens use; the adapters call the stored procedures their names show.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BackOffice.DataSources
{
    public partial class ProductContainerDataSet : DataSet
    {
        /// <summary>
        /// Builds the five tables in a fixed order and then the relation between details and serial
        /// numbers. The relation has to come last because it looks its two columns up by table and
        /// column name, and a table that is not yet in Tables would give a null column.
        /// </summary>
        public ProductContainerDataSet()
        {
            // DataSetName is the name that DataSet XML read and write use for the root element; it
            // does not change how rows are stored.
            DataSetName = "ProductContainerDataSet";
            Tables.Add(new CausesDataTable());
            Tables.Add(new CompaniesDataTable());
            Tables.Add(new PCProductContainerDetailsDataTable());
            Tables.Add(new ProductContainersSNDataTable());
            Tables.Add(new PCProductContainersViewDataTable());
            // The final false means no UniqueConstraint or ForeignKeyConstraint is created.
            // Serial-number rows can therefore be added whose ProductContainerDetailId matches no
            // detail row, and deleting a detail row does not cascade. The relation name must stay
            // identical to the string used by GetProductContainersSNRows and
            // PCProductContainerDetailsRow below.
            Relations.Add(new DataRelation("FK_PCProductContainerDetails_ProductContainersSN", Tables["PCProductContainerDetails"].Columns["ProductContainerDetailId"], Tables["ProductContainersSN"].Columns["ProductContainerDetailId"], false));
        }

        /// <summary>
        /// Each typed table property looks its table up by name on every call and casts it. A table
        /// removed from Tables gives null, and a table of another class under the same name throws
        /// InvalidCastException.
        /// </summary>
        public CausesDataTable Causes
        {
            get { return (CausesDataTable)Tables["Causes"]; }
        }

        public CompaniesDataTable Companies
        {
            get { return (CompaniesDataTable)Tables["Companies"]; }
        }

        public PCProductContainerDetailsDataTable PCProductContainerDetails
        {
            get { return (PCProductContainerDetailsDataTable)Tables["PCProductContainerDetails"]; }
        }

        public ProductContainersSNDataTable ProductContainersSN
        {
            get { return (ProductContainersSNDataTable)Tables["ProductContainersSN"]; }
        }

        public PCProductContainersViewDataTable PCProductContainersView
        {
            get { return (PCProductContainersViewDataTable)Tables["PCProductContainersView"]; }
        }

        public partial class CausesDataTable : TypedTableBase<CausesRow>
        {
            /// <summary>
            /// Defines three columns and no primary key, so nothing stops two rows with the same
            /// CauseId, and Rows.Find cannot be used on this table.
            /// </summary>
            public CausesDataTable()
            {
                TableName = "Causes";
                Columns.Add("CauseId", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("RelatedEntityFilter", typeof(string));
            }

            /// <summary>
            /// Returns the live DataColumn, for example for binding a DisplayMember or building a
            /// DataView filter expression by column.
            /// </summary>
            public DataColumn CauseIdColumn
            {
                get { return Columns["CauseId"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public DataColumn RelatedEntityFilterColumn
            {
                get { return Columns["RelatedEntityFilter"]; }
            }

            /// <summary>
            /// Count is the number of rows in Rows, including rows marked Deleted that have not yet
            /// been accepted. It is not the number of distinct causes.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index is the position in Rows, not a CauseId. An index outside zero to Count
            /// minus one throws from the Rows collection.
            /// </summary>
            public CausesRow this[int index]
            {
                get { return (CausesRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast to CausesRow holds. The row is
            /// detached until AddCausesRow is called, and all its columns start as DBNull.
            /// </summary>
            public CausesRow NewCausesRow()
            {
                return (CausesRow)NewRow();
            }

            /// <summary>
            /// Adding a row that already belongs to this or another table throws ArgumentException
            /// from Rows.Add.
            /// </summary>
            public void AddCausesRow(CausesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// DataTable.Clone and Copy call CreateInstance, so without this override a copy would
            /// come back as a plain DataTable and the typed casts would fail.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new CausesDataTable();
            }

            /// <summary>
            /// This is the hook that makes every row created by NewRow, or by SqlDataAdapter.Fill,
            /// a CausesRow instead of a plain DataRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CausesRow(builder);
            }

            /// <summary>
            /// DataTable uses GetRowType to create row arrays for this table, for example in Select
            /// and GetChildRows, so those arrays can be cast to CausesRow[].
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CausesRow);
            }
        }

        public partial class CausesRow : DataRow
        {
            /// <summary>
            /// Only NewRowFromBuilder creates these rows, because DataRowBuilder cannot be built
            /// outside System.Data.
            /// </summary>
            internal CausesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The typed getter cannot return null for an int column. A DBNull cell therefore
            /// raises StrongTypingException, so callers check IsCauseIdNull first when the column
            /// may be empty.
            /// </summary>
            public int CauseId
            {
                get
                {
                    if (IsNull("CauseId"))
                        throw new StrongTypingException("The value for column 'CauseId' in table 'Causes' is DBNull.", null);
                    return (int)this["CauseId"];
                }
                // Assigning an int boxes it into the row. On a row that is already in the table,
                // this marks the row Modified until AcceptChanges is called.
                set { this["CauseId"] = value; }
            }

            /// <summary>
            /// IsNull reads the current version of the row; a row marked Deleted has no current
            /// version, so this call throws for such a row.
            /// </summary>
            public bool IsCauseIdNull()
            {
                return IsNull("CauseId");
            }

            /// <summary>
            /// This is the only way to store an empty value through the typed API, because the int
            /// setter cannot take null.
            /// </summary>
            public void SetCauseIdNull()
            {
                this["CauseId"] = DBNull.Value;
            }

            /// <summary>
            /// A string column can hold either DBNull or a string. This getter throws on DBNull
            /// rather than returning null, so a binding or caller that wants empty text must test
            /// IsNameNull.
            /// </summary>
            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Causes' is DBNull.", null);
                    return (string)this["Name"];
                }
                set { this["Name"] = value; }
            }

            public bool IsNameNull()
            {
                return IsNull("Name");
            }

            public void SetNameNull()
            {
                this["Name"] = DBNull.Value;
            }

            /// <summary>
            /// RelatedEntityFilter is read and written as opaque text here, and nothing in this
            /// class parses or applies it.
            /// </summary>
            public string RelatedEntityFilter
            {
                get
                {
                    if (IsNull("RelatedEntityFilter"))
                        throw new StrongTypingException("The value for column 'RelatedEntityFilter' in table 'Causes' is DBNull.", null);
                    return (string)this["RelatedEntityFilter"];
                }
                // Writing a value and then calling SetRelatedEntityFilterNull leaves the cell as
                // DBNull, which the getter above reports by throwing.
                set { this["RelatedEntityFilter"] = value; }
            }

            public bool IsRelatedEntityFilterNull()
            {
                return IsNull("RelatedEntityFilter");
            }

            public void SetRelatedEntityFilterNull()
            {
                this["RelatedEntityFilter"] = DBNull.Value;
            }
        }

        public partial class CompaniesDataTable : TypedTableBase<CompaniesRow>
        {
            /// <summary>
            /// Has the same shape as the causes table: three columns, no primary key, and rows kept
            /// in load order, so duplicate Id values are allowed.
            /// </summary>
            public CompaniesDataTable()
            {
                TableName = "Companies";
                Columns.Add("Id", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Type", typeof(string));
            }

            public DataColumn IdColumn
            {
                get { return Columns["Id"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public DataColumn TypeColumn
            {
                get { return Columns["Type"]; }
            }

            /// <summary>
            /// This counts rows in Rows, including any marked Deleted, just as Causes.Count does.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index is a row position. Finding a company by Id needs a Select or a loop,
            /// because Id is not a key here.
            /// </summary>
            public CompaniesRow this[int index]
            {
                get { return (CompaniesRow)Rows[index]; }
            }

            /// <summary>
            /// The row is returned detached with all cells DBNull, and it joins the table only
            /// through AddCompaniesRow.
            /// </summary>
            public CompaniesRow NewCompaniesRow()
            {
                return (CompaniesRow)NewRow();
            }

            public void AddCompaniesRow(CompaniesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// CreateInstance keeps Clone and Copy of this table typed as CompaniesDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new CompaniesDataTable();
            }

            /// <summary>
            /// Supplies CompaniesRow for every new row, including rows that SqlDataAdapter.Fill
            /// creates.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CompaniesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CompaniesRow);
            }
        }

        public partial class CompaniesRow : DataRow
        {
            internal CompaniesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Id throws StrongTypingException on DBNull. A row from NewCompaniesRow that was never
            /// given an Id fails here until Id is set.
            /// </summary>
            public int Id
            {
                get
                {
                    if (IsNull("Id"))
                        throw new StrongTypingException("The value for column 'Id' in table 'Companies' is DBNull.", null);
                    return (int)this["Id"];
                }
                set { this["Id"] = value; }
            }

            public bool IsIdNull()
            {
                return IsNull("Id");
            }

            public void SetIdNull()
            {
                this["Id"] = DBNull.Value;
            }

            /// <summary>
            /// Name uses the same DBNull check as the other string columns, and IsNameNull is the
            /// way to read it without an exception.
            /// </summary>
            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Companies' is DBNull.", null);
                    return (string)this["Name"];
                }
                set { this["Name"] = value; }
            }

            public bool IsNameNull()
            {
                return IsNull("Name");
            }

            public void SetNameNull()
            {
                this["Name"] = DBNull.Value;
            }

            /// <summary>
            /// Type is a string column, and this class keeps no list of allowed values. Any text,
            /// including an empty string, is stored as given.
            /// </summary>
            public string Type
            {
                get
                {
                    if (IsNull("Type"))
                        throw new StrongTypingException("The value for column 'Type' in table 'Companies' is DBNull.", null);
                    return (string)this["Type"];
                }
                set { this["Type"] = value; }
            }

            public bool IsTypeNull()
            {
                return IsNull("Type");
            }

            public void SetTypeNull()
            {
                this["Type"] = DBNull.Value;
            }
        }

        public partial class PCProductContainerDetailsDataTable : TypedTableBase<PCProductContainerDetailsRow>
        {
            /// <summary>
            /// Is the only table with a primary key. Setting PrimaryKey adds a UniqueConstraint and
            /// disallows DBNull in ProductContainerDetailId, so every row needs a distinct,
            /// non-empty Guid before it can be added.
            /// </summary>
            public PCProductContainerDetailsDataTable()
            {
                TableName = "PCProductContainerDetails";
                // The Guid column is the parent end of the relation set up in the DataSet
                // constructor, and it is matched by equal Guid values.
                Columns.Add("ProductContainerDetailId", typeof(System.Guid));
                Columns.Add("StyleId", typeof(int));
                Columns.Add("StyleCode", typeof(string));
                Columns.Add("Description", typeof(string));
                // Quantity and Price are decimal, so a value such as 2.5 is kept exactly. Nothing
                // in this class multiplies them or checks that they are positive.
                Columns.Add("Quantity", typeof(decimal));
                Columns.Add("Price", typeof(decimal));
                // With this key, Rows.Find(guid) can look a detail up. Adding a second row with
                // the same Guid throws ConstraintException, for example two rows both carrying the
                // same newly created Guid.
                PrimaryKey = new[] { Columns["ProductContainerDetailId"] };
            }

            public DataColumn ProductContainerDetailIdColumn
            {
                get { return Columns["ProductContainerDetailId"]; }
            }

            public DataColumn StyleIdColumn
            {
                get { return Columns["StyleId"]; }
            }

            public DataColumn StyleCodeColumn
            {
                get { return Columns["StyleCode"]; }
            }

            public DataColumn DescriptionColumn
            {
                get { return Columns["Description"]; }
            }

            public DataColumn QuantityColumn
            {
                get { return Columns["Quantity"]; }
            }

            public DataColumn PriceColumn
            {
                get { return Columns["Price"]; }
            }

            /// <summary>
            /// Counts detail rows, including Deleted ones, and takes no account of how many
            /// serial-number rows each detail has.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Takes a row position, while Rows.Find with the Guid key looks a detail up by id.
            /// </summary>
            public PCProductContainerDetailsRow this[int index]
            {
                get { return (PCProductContainerDetailsRow)Rows[index]; }
            }

            /// <summary>
            /// All cells of the new row are DBNull, and ProductContainerDetailId has to be set
            /// before AddPCProductContainerDetailsRow or the not-null rule of the key rejects the
            /// row.
            /// </summary>
            public PCProductContainerDetailsRow NewPCProductContainerDetailsRow()
            {
                return (PCProductContainerDetailsRow)NewRow();
            }

            /// <summary>
            /// Rows.Add enforces the primary key here: a duplicate Guid throws ConstraintException
            /// and a missing one throws NoNullAllowedException.
            /// </summary>
            public void AddPCProductContainerDetailsRow(PCProductContainerDetailsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// CreateInstance keeps the copy typed, and DataTable.Clone also copies the column
            /// schema and the primary key.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new PCProductContainerDetailsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PCProductContainerDetailsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PCProductContainerDetailsRow);
            }
        }

        public partial class PCProductContainerDetailsRow : DataRow
        {
            internal PCProductContainerDetailsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The getter keeps the DBNull check even though the key forbids DBNull for rows in the
            /// table. A row from NewPCProductContainerDetailsRow that is not yet added can still be
            /// empty here.
            /// </summary>
            public System.Guid ProductContainerDetailId
            {
                get
                {
                    if (IsNull("ProductContainerDetailId"))
                        throw new StrongTypingException("The value for column 'ProductContainerDetailId' in table 'PCProductContainerDetails' is DBNull.", null);
                    return (System.Guid)this["ProductContainerDetailId"];
                }
                // Changing the key of a row that is in the table is checked against the other rows
                // at once. Because the relation has no constraint, the serial rows that pointed to
                // the old Guid are not updated and lose their parent.
                set { this["ProductContainerDetailId"] = value; }
            }

            public bool IsProductContainerDetailIdNull()
            {
                return IsNull("ProductContainerDetailId");
            }

            /// <summary>
            /// On a row that is already in the table, this throws NoNullAllowedException because
            /// the column is the primary key.
            /// </summary>
            public void SetProductContainerDetailIdNull()
            {
                this["ProductContainerDetailId"] = DBNull.Value;
            }

            /// <summary>
            /// StyleId and StyleCode are two independent columns. Nothing here keeps them
            /// consistent with each other or with any style table.
            /// </summary>
            public int StyleId
            {
                get
                {
                    if (IsNull("StyleId"))
                        throw new StrongTypingException("The value for column 'StyleId' in table 'PCProductContainerDetails' is DBNull.", null);
                    return (int)this["StyleId"];
                }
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

            public string StyleCode
            {
                get
                {
                    if (IsNull("StyleCode"))
                        throw new StrongTypingException("The value for column 'StyleCode' in table 'PCProductContainerDetails' is DBNull.", null);
                    return (string)this["StyleCode"];
                }
                set { this["StyleCode"] = value; }
            }

            public bool IsStyleCodeNull()
            {
                return IsNull("StyleCode");
            }

            public void SetStyleCodeNull()
            {
                this["StyleCode"] = DBNull.Value;
            }

            public string Description
            {
                get
                {
                    if (IsNull("Description"))
                        throw new StrongTypingException("The value for column 'Description' in table 'PCProductContainerDetails' is DBNull.", null);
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
            /// Throws StrongTypingException when the quantity cell is DBNull, so callers that add
            /// up quantities over the table must skip or default such rows.
            /// </summary>
            public decimal Quantity
            {
                get
                {
                    if (IsNull("Quantity"))
                        throw new StrongTypingException("The value for column 'Quantity' in table 'PCProductContainerDetails' is DBNull.", null);
                    return (decimal)this["Quantity"];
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

            /// <summary>
            /// Price uses the same DBNull rule as Quantity. A line total such as Quantity 3 times
            /// Price 4.50 giving 13.50 has to be computed by the caller.
            /// </summary>
            public decimal Price
            {
                get
                {
                    if (IsNull("Price"))
                        throw new StrongTypingException("The value for column 'Price' in table 'PCProductContainerDetails' is DBNull.", null);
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

            /// <summary>
            /// Finds the serial-number rows whose ProductContainerDetailId equals this row's key
            /// and returns an empty array when there are none. The cast holds because the child
            /// table's GetRowType is ProductContainersSNRow. Table.DataSet must be a set that holds
            /// the named relation, or the lookup fails.
            /// </summary>
            public ProductContainersSNRow[] GetProductContainersSNRows()
            {
                return (ProductContainersSNRow[])GetChildRows(Table.DataSet.Relations["FK_PCProductContainerDetails_ProductContainersSN"]);
            }
        }

        public partial class ProductContainersSNDataTable : TypedTableBase<ProductContainersSNRow>
        {
            /// <summary>
            /// Has no primary key, so the same SN may appear more than once, under the same detail
            /// or under different details.
            /// </summary>
            public ProductContainersSNDataTable()
            {
                TableName = "ProductContainersSN";
                // The Guid column is the child end of the relation. Its values are matched by
                // equality against the details key and are not checked against it on add.
                Columns.Add("ProductContainerDetailId", typeof(System.Guid));
                Columns.Add("SN", typeof(string));
            }

            public DataColumn ProductContainerDetailIdColumn
            {
                get { return Columns["ProductContainerDetailId"]; }
            }

            public DataColumn SNColumn
            {
                get { return Columns["SN"]; }
            }

            /// <summary>
            /// Counts every serial row in the table, not the serials of one detail; use
            /// GetProductContainersSNRows for those.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns the row at the given position in Rows.
            /// </summary>
            public ProductContainersSNRow this[int index]
            {
                get { return (ProductContainersSNRow)Rows[index]; }
            }

            /// <summary>
            /// The new row has no detail id yet, and it can be added with DBNull there because no
            /// foreign key constraint exists.
            /// </summary>
            public ProductContainersSNRow NewProductContainersSNRow()
            {
                return (ProductContainersSNRow)NewRow();
            }

            /// <summary>
            /// Rows.Add does not check that a matching detail row exists, since the relation was
            /// created without constraints.
            /// </summary>
            public void AddProductContainersSNRow(ProductContainersSNRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// CreateInstance keeps Clone and Copy of this table as ProductContainersSNDataTable,
            /// so the typed properties still work on the copy.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ProductContainersSNDataTable();
            }

            /// <summary>
            /// Makes Fill and NewRow produce ProductContainersSNRow objects. The relation's
            /// GetChildRows result is built from these rows.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductContainersSNRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductContainersSNRow);
            }
        }

        public partial class ProductContainersSNRow : DataRow
        {
            internal ProductContainersSNRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Reading a DBNull detail id throws, so a serial row that was added without its parent
            /// link fails here rather than returning an empty Guid.
            /// </summary>
            public System.Guid ProductContainerDetailId
            {
                get
                {
                    if (IsNull("ProductContainerDetailId"))
                        throw new StrongTypingException("The value for column 'ProductContainerDetailId' in table 'ProductContainersSN' is DBNull.", null);
                    return (System.Guid)this["ProductContainerDetailId"];
                }
                // Setting this moves the row to another parent at once, and the next
                // GetProductContainersSNRows call on either detail reflects the change.
                set { this["ProductContainerDetailId"] = value; }
            }

            public bool IsProductContainerDetailIdNull()
            {
                return IsNull("ProductContainerDetailId");
            }

            public void SetProductContainerDetailIdNull()
            {
                this["ProductContainerDetailId"] = DBNull.Value;
            }

            /// <summary>
            /// SN is kept as text, and no format or length check is made here.
            /// </summary>
            public string SN
            {
                get
                {
                    if (IsNull("SN"))
                        throw new StrongTypingException("The value for column 'SN' in table 'ProductContainersSN' is DBNull.", null);
                    return (string)this["SN"];
                }
                set { this["SN"] = value; }
            }

            public bool IsSNNull()
            {
                return IsNull("SN");
            }

            public void SetSNNull()
            {
                this["SN"] = DBNull.Value;
            }

            /// <summary>
            /// Returns the detail row whose key equals this row's ProductContainerDetailId. When no
            /// such row exists or the id is DBNull, GetParentRow returns null and this property
            /// passes that null on. It needs the table to be inside a DataSet that holds the named
            /// relation.
            /// </summary>
            public PCProductContainerDetailsRow PCProductContainerDetailsRow
            {
                get { return (PCProductContainerDetailsRow)GetParentRow(Table.DataSet.Relations["FK_PCProductContainerDetails_ProductContainersSN"]); }
            }
        }

        public partial class PCProductContainersViewDataTable : TypedTableBase<PCProductContainersViewRow>
        {
            /// <summary>
            /// Defines twelve columns with no primary key and no relation to the other tables. The
            /// column names must match the result columns of the stored procedures the view adapter
            /// calls.
            /// </summary>
            public PCProductContainersViewDataTable()
            {
                TableName = "PCProductContainersView";
                Columns.Add("ProductContainerId", typeof(System.Guid));
                Columns.Add("ProductContainerTypeCode", typeof(string));
                Columns.Add("Code", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("ProductContainerState", typeof(string));
                Columns.Add("StoreId", typeof(int));
                Columns.Add("StoreCode", typeof(string));
                Columns.Add("DeliveryStoreId", typeof(int));
                Columns.Add("DeliveryStoreCode", typeof(string));
                Columns.Add("DeliveryStoreName", typeof(string));
                // CreateTime is a DateTime column, and the value is stored exactly as the result
                // set delivers it, with no time zone conversion here.
                Columns.Add("CreateTime", typeof(System.DateTime));
                // Quantity is a decimal read from the result set. It is not derived from
                // PCProductContainerDetails, which has no link to this table.
                Columns.Add("Quantity", typeof(decimal));
            }

            public DataColumn ProductContainerIdColumn
            {
                get { return Columns["ProductContainerId"]; }
            }

            public DataColumn ProductContainerTypeCodeColumn
            {
                get { return Columns["ProductContainerTypeCode"]; }
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn DescriptionColumn
            {
                get { return Columns["Description"]; }
            }

            public DataColumn ProductContainerStateColumn
            {
                get { return Columns["ProductContainerState"]; }
            }

            public DataColumn StoreIdColumn
            {
                get { return Columns["StoreId"]; }
            }

            public DataColumn StoreCodeColumn
            {
                get { return Columns["StoreCode"]; }
            }

            public DataColumn DeliveryStoreIdColumn
            {
                get { return Columns["DeliveryStoreId"]; }
            }

            public DataColumn DeliveryStoreCodeColumn
            {
                get { return Columns["DeliveryStoreCode"]; }
            }

            public DataColumn DeliveryStoreNameColumn
            {
                get { return Columns["DeliveryStoreName"]; }
            }

            public DataColumn CreateTimeColumn
            {
                get { return Columns["CreateTime"]; }
            }

            public DataColumn QuantityColumn
            {
                get { return Columns["Quantity"]; }
            }

            /// <summary>
            /// Counts rows in Rows, including any marked Deleted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index is a row position. With no key, ProductContainerId cannot be looked up
            /// through Rows.Find.
            /// </summary>
            public PCProductContainersViewRow this[int index]
            {
                get { return (PCProductContainersViewRow)Rows[index]; }
            }

            /// <summary>
            /// The row starts with all twelve cells DBNull until they are set.
            /// </summary>
            public PCProductContainersViewRow NewPCProductContainersViewRow()
            {
                return (PCProductContainersViewRow)NewRow();
            }

            public void AddPCProductContainersViewRow(PCProductContainersViewRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// CreateInstance keeps Clone and Copy typed as PCProductContainersViewDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new PCProductContainersViewDataTable();
            }

            /// <summary>
            /// Makes rows loaded by both view fill methods arrive as PCProductContainersViewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PCProductContainersViewRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PCProductContainersViewRow);
            }
        }

        public partial class PCProductContainersViewRow : DataRow
        {
            internal PCProductContainersViewRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException when the id cell is DBNull. Since no key is defined,
            /// nothing forces this column to be filled.
            /// </summary>
            public System.Guid ProductContainerId
            {
                get
                {
                    if (IsNull("ProductContainerId"))
                        throw new StrongTypingException("The value for column 'ProductContainerId' in table 'PCProductContainersView' is DBNull.", null);
                    return (System.Guid)this["ProductContainerId"];
                }
                set { this["ProductContainerId"] = value; }
            }

            public bool IsProductContainerIdNull()
            {
                return IsNull("ProductContainerId");
            }

            public void SetProductContainerIdNull()
            {
                this["ProductContainerId"] = DBNull.Value;
            }

            public string ProductContainerTypeCode
            {
                get
                {
                    if (IsNull("ProductContainerTypeCode"))
                        throw new StrongTypingException("The value for column 'ProductContainerTypeCode' in table 'PCProductContainersView' is DBNull.", null);
                    return (string)this["ProductContainerTypeCode"];
                }
                set { this["ProductContainerTypeCode"] = value; }
            }

            public bool IsProductContainerTypeCodeNull()
            {
                return IsNull("ProductContainerTypeCode");
            }

            public void SetProductContainerTypeCodeNull()
            {
                this["ProductContainerTypeCode"] = DBNull.Value;
            }

            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'PCProductContainersView' is DBNull.", null);
                    return (string)this["Code"];
                }
                set { this["Code"] = value; }
            }

            public bool IsCodeNull()
            {
                return IsNull("Code");
            }

            public void SetCodeNull()
            {
                this["Code"] = DBNull.Value;
            }

            public string Description
            {
                get
                {
                    if (IsNull("Description"))
                        throw new StrongTypingException("The value for column 'Description' in table 'PCProductContainersView' is DBNull.", null);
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
            /// The state is plain text. No check is made against a fixed set of states, so any
            /// value the procedure returns is kept.
            /// </summary>
            public string ProductContainerState
            {
                get
                {
                    if (IsNull("ProductContainerState"))
                        throw new StrongTypingException("The value for column 'ProductContainerState' in table 'PCProductContainersView' is DBNull.", null);
                    return (string)this["ProductContainerState"];
                }
                set { this["ProductContainerState"] = value; }
            }

            public bool IsProductContainerStateNull()
            {
                return IsNull("ProductContainerState");
            }

            public void SetProductContainerStateNull()
            {
                this["ProductContainerState"] = DBNull.Value;
            }

            /// <summary>
            /// StoreId is an int and throws on DBNull, so a screen that binds it where the store
            /// may be empty should test IsStoreIdNull.
            /// </summary>
            public int StoreId
            {
                get
                {
                    if (IsNull("StoreId"))
                        throw new StrongTypingException("The value for column 'StoreId' in table 'PCProductContainersView' is DBNull.", null);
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
                        throw new StrongTypingException("The value for column 'StoreCode' in table 'PCProductContainersView' is DBNull.", null);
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

            /// <summary>
            /// DeliveryStoreId is separate from StoreId and can be DBNull while StoreId is set.
            /// Reading it then throws unless IsDeliveryStoreIdNull is checked first.
            /// </summary>
            public int DeliveryStoreId
            {
                get
                {
                    if (IsNull("DeliveryStoreId"))
                        throw new StrongTypingException("The value for column 'DeliveryStoreId' in table 'PCProductContainersView' is DBNull.", null);
                    return (int)this["DeliveryStoreId"];
                }
                set { this["DeliveryStoreId"] = value; }
            }

            public bool IsDeliveryStoreIdNull()
            {
                return IsNull("DeliveryStoreId");
            }

            public void SetDeliveryStoreIdNull()
            {
                this["DeliveryStoreId"] = DBNull.Value;
            }

            public string DeliveryStoreCode
            {
                get
                {
                    if (IsNull("DeliveryStoreCode"))
                        throw new StrongTypingException("The value for column 'DeliveryStoreCode' in table 'PCProductContainersView' is DBNull.", null);
                    return (string)this["DeliveryStoreCode"];
                }
                set { this["DeliveryStoreCode"] = value; }
            }

            public bool IsDeliveryStoreCodeNull()
            {
                return IsNull("DeliveryStoreCode");
            }

            public void SetDeliveryStoreCodeNull()
            {
                this["DeliveryStoreCode"] = DBNull.Value;
            }

            public string DeliveryStoreName
            {
                get
                {
                    if (IsNull("DeliveryStoreName"))
                        throw new StrongTypingException("The value for column 'DeliveryStoreName' in table 'PCProductContainersView' is DBNull.", null);
                    return (string)this["DeliveryStoreName"];
                }
                set { this["DeliveryStoreName"] = value; }
            }

            public bool IsDeliveryStoreNameNull()
            {
                return IsNull("DeliveryStoreName");
            }

            public void SetDeliveryStoreNameNull()
            {
                this["DeliveryStoreName"] = DBNull.Value;
            }

            /// <summary>
            /// The getter unboxes to DateTime, and a DBNull cell throws StrongTypingException
            /// instead of returning DateTime.MinValue.
            /// </summary>
            public System.DateTime CreateTime
            {
                get
                {
                    if (IsNull("CreateTime"))
                        throw new StrongTypingException("The value for column 'CreateTime' in table 'PCProductContainersView' is DBNull.", null);
                    return (System.DateTime)this["CreateTime"];
                }
                set { this["CreateTime"] = value; }
            }

            public bool IsCreateTimeNull()
            {
                return IsNull("CreateTime");
            }

            public void SetCreateTimeNull()
            {
                this["CreateTime"] = DBNull.Value;
            }

            /// <summary>
            /// Quantity throws on DBNull, so a sum over the view has to test IsQuantityNull on each
            /// row first.
            /// </summary>
            public decimal Quantity
            {
                get
                {
                    if (IsNull("Quantity"))
                        throw new StrongTypingException("The value for column 'Quantity' in table 'PCProductContainersView' is DBNull.", null);
                    return (decimal)this["Quantity"];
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

namespace BackOffice.DataSources.ProductContainerDataSetTableAdapters
{
    public partial class CausesTableAdapter : Component
    {
        /// <summary>
        /// ClearBeforeFill starts as true, so each Fill replaces the table's rows. Setting it to
        /// false makes Fill append, and with no key on these tables a second fill duplicates every
        /// row.
        /// </summary>
        public CausesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// The connection is created on first use and cached, so all commands of this adapter share
        /// it until Connection is set again.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The connection is built from BOApp.RemoteConnectionString on the first get. If null
            // is assigned through the setter, the next get builds a fresh connection.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            // Assigning a connection lets several adapters share one, for example inside a
            // transaction the caller opens. The adapter does not open or dispose it itself.
            set { connection = value; }
        }

        /// <summary>
        /// The text passed in is run as ad hoc SQL or as a stored procedure name, depending on how
        /// it begins.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Only text that starts with the exact upper-case "SELECT " followed by a space runs
            // as CommandType.Text. Any other text, including a lower-case select, is sent as a
            // stored procedure name.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // Parameters whose Value is null are sent as DBNull.Value, because a SqlParameter
                // with a null Value is treated as not supplied rather than as SQL NULL.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// The command-based overload holds the shared clear-then-load step that the public Fill
        /// methods use.
        /// </summary>
        private int Fill(ProductContainerDataSet.CausesDataTable dataTable, SqlCommand command)
        {
            // Clearing first discards every row, including any unsaved added or changed rows in
            // the table.
            if (ClearBeforeFill)
                dataTable.Clear();
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards. A connection that the caller left open stays open.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Returns the number of rows added. Result columns with no matching table column
                // are added to the table as untyped columns, and table columns missing from the
                // result stay DBNull.
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// The SELECT names exactly the three columns of the causes table, so each result column
        /// maps by name onto a typed column.
        /// </summary>
        public virtual int Fill(ProductContainerDataSet.CausesDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT CauseId, Name, RelatedEntityFilter FROM Causes"));
        }

        /// <summary>
        /// GetData returns a new CausesDataTable that belongs to no DataSet. Its rows work on their
        /// own, but the table is separate from the Causes table of any ProductContainerDataSet.
        /// </summary>
        public virtual ProductContainerDataSet.CausesDataTable GetData()
        {
            ProductContainerDataSet.CausesDataTable dataTable = new ProductContainerDataSet.CausesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class CompaniesTableAdapter : Component
    {
        /// <summary>
        /// Has the same lifetime rules as CausesTableAdapter: it clears before each fill by default
        /// and keeps its own lazily created connection.
        /// </summary>
        public CompaniesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Each adapter instance builds its own SqlConnection on first use, unless the same one
            // is assigned to several adapters.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The companies query starts with "SELECT ", so it runs as CommandType.Text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // This adapter's fill methods pass no parameters, so the DBNull conversion here is
                // not reached by its own callers.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductContainerDataSet.CompaniesDataTable dataTable, SqlCommand command)
        {
            // With ClearBeforeFill left at true, each load replaces the whole companies table.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Loads Id, Name and Type for every row the query returns, with no filter, into the given
        /// table.
        /// </summary>
        public virtual int Fill(ProductContainerDataSet.CompaniesDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT Id, Name, Type FROM Companies"));
        }

        /// <summary>
        /// Returns a new standalone CompaniesDataTable filled once, with its own rows rather than
        /// shared rows.
        /// </summary>
        public virtual ProductContainerDataSet.CompaniesDataTable GetData()
        {
            ProductContainerDataSet.CompaniesDataTable dataTable = new ProductContainerDataSet.CompaniesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class PCProductContainersViewTableAdapter : Component
    {
        /// <summary>
        /// Loads the container view through one of two stored procedures, which both fill the same
        /// table shape. Which procedure runs decides which rows appear.
        /// </summary>
        public PCProductContainersViewTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Neither procedure name begins with "SELECT ", so both run as
            // CommandType.StoredProcedure.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductContainerDataSet.PCProductContainersViewDataTable dataTable, SqlCommand command)
        {
            // Switching from the list fill to the picking-list fill on the same table replaces the
            // rows only while ClearBeforeFill is true.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductContainerDataSet.PCProductContainersViewDataTable dataTable, string productContainerTypeCode, int? storeId)
        {
            // The nullable storeId boxes to null when it has no value, and CreateCommand turns
            // that into DBNull. A value of 12 is sent as the int 12.
            return Fill(dataTable, CreateCommand("BOProductContainersGetList", new SqlParameter("@ProductContainerTypeCode", SqlDbType.NVarChar) { Value = productContainerTypeCode }, new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }));
        }

        /// <summary>
        /// Fills a new, standalone view table with the list for the given type code and store, and
        /// returns it.
        /// </summary>
        public virtual ProductContainerDataSet.PCProductContainersViewDataTable GetData(string productContainerTypeCode, int? storeId)
        {
            ProductContainerDataSet.PCProductContainersViewDataTable dataTable = new ProductContainerDataSet.PCProductContainersViewDataTable();
            Fill(dataTable, productContainerTypeCode, storeId);
            return dataTable;
        }

        public virtual int FillPickingLists(ProductContainerDataSet.PCProductContainersViewDataTable dataTable, int? storeId)
        {
            // As in Fill, a storeId without a value reaches the procedure as SQL NULL through
            // CreateCommand.
            return Fill(dataTable, CreateCommand("BOProductContainersGetPickingLists", new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }));
        }

        /// <summary>
        /// Returns a new view table holding the picking-list rows for the given store. It belongs
        /// to no DataSet.
        /// </summary>
        public virtual ProductContainerDataSet.PCProductContainersViewDataTable GetDataPickingLists(int? storeId)
        {
            ProductContainerDataSet.PCProductContainersViewDataTable dataTable = new ProductContainerDataSet.PCProductContainersViewDataTable();
            FillPickingLists(dataTable, storeId);
            return dataTable;
        }
    }

}
