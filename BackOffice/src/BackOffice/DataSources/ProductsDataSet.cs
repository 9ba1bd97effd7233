// Typed DataSet ProductsDataSet, written by hand from its callers (its designer file is not in the tree): the tables,
// columns and methods the screens use; the adapters call the stored procedures their names show.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BackOffice.DataSources
{
    public partial class ProductsDataSet : DataSet
    {
        public ProductsDataSet()
        {
            // DataSetName is the name the set carries when it is written to or read from XML. It
            // plays no part in finding tables by name.
            DataSetName = "ProductsDataSet";
            // DataTableCollection.Add throws DuplicateNameException when a second table with the
            // same TableName is added, so each table class here must keep a distinct name. The
            // order of the Add calls only sets the tables' positions in Tables; no code here looks
            // a table up by position.
            Tables.Add(new ColorGroupsDataTable());
            Tables.Add(new CompositionsDataTable());
            Tables.Add(new CustomsCodesDataTable());
            Tables.Add(new EventsDataTable());
            Tables.Add(new LinkagesDataTable());
            Tables.Add(new MaterialsDataTable());
            Tables.Add(new OriginCountriesDataTable());
            // PriceLists is the only table here whose rows come from a stored procedure with
            // arguments, a store id and a user id, through PriceListsTableAdapter. The other
            // adapters read their source with a plain SELECT.
            Tables.Add(new PriceListsDataTable());
            Tables.Add(new ProducerLinesDataTable());
            Tables.Add(new ProducerLinesViewDataTable());
            // ProductAttributes0 through ProductAttributes9 are ten separate tables with the same
            // Code and Name shape. Each has its own row class, property and adapter, so picking
            // one by number has to be done by the caller.
            Tables.Add(new ProductAttributes0DataTable());
            Tables.Add(new ProductAttributes1DataTable());
            Tables.Add(new ProductAttributes2DataTable());
            Tables.Add(new ProductAttributes3DataTable());
            Tables.Add(new ProductAttributes4DataTable());
            Tables.Add(new ProductAttributes5DataTable());
            Tables.Add(new ProductAttributes6DataTable());
            Tables.Add(new ProductAttributes7DataTable());
            Tables.Add(new ProductAttributes8DataTable());
            Tables.Add(new ProductAttributes9DataTable());
            Tables.Add(new ProductColorsViewDataTable());
            // ProductContainers is the one table keyed by a Guid column instead of a string code.
            // Its second column, Container, is filled from the source's Code column under an
            // alias.
            Tables.Add(new ProductContainersDataTable());
            Tables.Add(new ProductFamiliesDataTable());
            Tables.Add(new ProductFamilyViewDataTable());
            Tables.Add(new ProductGroupsDataTable());
            Tables.Add(new ProductSizesViewDataTable());
            Tables.Add(new ProductSubfamiliesDataTable());
            Tables.Add(new ProductTypesDataTable());
            Tables.Add(new ProductsViewDataTable());
            Tables.Add(new SeasonalitiesDataTable());
            Tables.Add(new SeasonsDataTable());
            Tables.Add(new SizeClassesDataTable());
            Tables.Add(new ThemesDataTable());
            Tables.Add(new UnitsOfMeasureDataTable());
            Tables.Add(new VatsDataTable());
        }

        /// <summary>
        /// Looks the table up by name on each call. The cast holds because the constructor stored a
        /// ColorGroupsDataTable under "ColorGroups". If the table were removed from Tables, the
        /// name indexer returns null and so does this property.
        /// </summary>
        public ColorGroupsDataTable ColorGroups
        {
            get { return (ColorGroupsDataTable)Tables["ColorGroups"]; }
        }

        public CompositionsDataTable Compositions
        {
            get { return (CompositionsDataTable)Tables["Compositions"]; }
        }

        public CustomsCodesDataTable CustomsCodes
        {
            get { return (CustomsCodesDataTable)Tables["CustomsCodes"]; }
        }

        public EventsDataTable Events
        {
            get { return (EventsDataTable)Tables["Events"]; }
        }

        public LinkagesDataTable Linkages
        {
            get { return (LinkagesDataTable)Tables["Linkages"]; }
        }

        public MaterialsDataTable Materials
        {
            get { return (MaterialsDataTable)Tables["Materials"]; }
        }

        public OriginCountriesDataTable OriginCountries
        {
            get { return (OriginCountriesDataTable)Tables["OriginCountries"]; }
        }

        /// <summary>
        /// Returns the table that PriceListsTableAdapter.Fill(set.PriceLists, storeId, userId)
        /// fills in place. Its first column holds an int, not a string code.
        /// </summary>
        public PriceListsDataTable PriceLists
        {
            get { return (PriceListsDataTable)Tables["PriceLists"]; }
        }

        public ProducerLinesDataTable ProducerLines
        {
            get { return (ProducerLinesDataTable)Tables["ProducerLines"]; }
        }

        public ProducerLinesViewDataTable ProducerLinesView
        {
            get { return (ProducerLinesViewDataTable)Tables["ProducerLinesView"]; }
        }

        /// <summary>
        /// Each numbered attribute property is bound to exactly one table by its literal name. A
        /// typo in one of these strings would compile and then return null at run time.
        /// </summary>
        public ProductAttributes0DataTable ProductAttributes0
        {
            get { return (ProductAttributes0DataTable)Tables["ProductAttributes0"]; }
        }

        public ProductAttributes1DataTable ProductAttributes1
        {
            get { return (ProductAttributes1DataTable)Tables["ProductAttributes1"]; }
        }

        public ProductAttributes2DataTable ProductAttributes2
        {
            get { return (ProductAttributes2DataTable)Tables["ProductAttributes2"]; }
        }

        public ProductAttributes3DataTable ProductAttributes3
        {
            get { return (ProductAttributes3DataTable)Tables["ProductAttributes3"]; }
        }

        public ProductAttributes4DataTable ProductAttributes4
        {
            get { return (ProductAttributes4DataTable)Tables["ProductAttributes4"]; }
        }

        public ProductAttributes5DataTable ProductAttributes5
        {
            get { return (ProductAttributes5DataTable)Tables["ProductAttributes5"]; }
        }

        public ProductAttributes6DataTable ProductAttributes6
        {
            get { return (ProductAttributes6DataTable)Tables["ProductAttributes6"]; }
        }

        public ProductAttributes7DataTable ProductAttributes7
        {
            get { return (ProductAttributes7DataTable)Tables["ProductAttributes7"]; }
        }

        public ProductAttributes8DataTable ProductAttributes8
        {
            get { return (ProductAttributes8DataTable)Tables["ProductAttributes8"]; }
        }

        public ProductAttributes9DataTable ProductAttributes9
        {
            get { return (ProductAttributes9DataTable)Tables["ProductAttributes9"]; }
        }

        public ProductColorsViewDataTable ProductColorsView
        {
            get { return (ProductColorsViewDataTable)Tables["ProductColorsView"]; }
        }

        /// <summary>
        /// The cast works only while the table added under "ProductContainers" is a
        /// ProductContainersDataTable. Its rows expose a Guid ProductContainerId and a string
        /// Container.
        /// </summary>
        public ProductContainersDataTable ProductContainers
        {
            get { return (ProductContainersDataTable)Tables["ProductContainers"]; }
        }

        public ProductFamiliesDataTable ProductFamilies
        {
            get { return (ProductFamiliesDataTable)Tables["ProductFamilies"]; }
        }

        public ProductFamilyViewDataTable ProductFamilyView
        {
            get { return (ProductFamilyViewDataTable)Tables["ProductFamilyView"]; }
        }

        public ProductGroupsDataTable ProductGroups
        {
            get { return (ProductGroupsDataTable)Tables["ProductGroups"]; }
        }

        public ProductSizesViewDataTable ProductSizesView
        {
            get { return (ProductSizesViewDataTable)Tables["ProductSizesView"]; }
        }

        public ProductSubfamiliesDataTable ProductSubfamilies
        {
            get { return (ProductSubfamiliesDataTable)Tables["ProductSubfamilies"]; }
        }

        public ProductTypesDataTable ProductTypes
        {
            get { return (ProductTypesDataTable)Tables["ProductTypes"]; }
        }

        /// <summary>
        /// ProductsView is read the same way as the lookup tables: two string columns, Code and
        /// Name, filled by its adapter with SELECT *.
        /// </summary>
        public ProductsViewDataTable ProductsView
        {
            get { return (ProductsViewDataTable)Tables["ProductsView"]; }
        }

        public SeasonalitiesDataTable Seasonalities
        {
            get { return (SeasonalitiesDataTable)Tables["Seasonalities"]; }
        }

        public SeasonsDataTable Seasons
        {
            get { return (SeasonsDataTable)Tables["Seasons"]; }
        }

        public SizeClassesDataTable SizeClasses
        {
            get { return (SizeClassesDataTable)Tables["SizeClasses"]; }
        }

        public ThemesDataTable Themes
        {
            get { return (ThemesDataTable)Tables["Themes"]; }
        }

        public UnitsOfMeasureDataTable UnitsOfMeasure
        {
            get { return (UnitsOfMeasureDataTable)Tables["UnitsOfMeasure"]; }
        }

        /// <summary>
        /// The last of the name-based lookups. A table whose TableName differs from the string used
        /// here makes the property return null instead of throwing.
        /// </summary>
        public VatsDataTable Vats
        {
            get { return (VatsDataTable)Tables["Vats"]; }
        }

        public partial class ColorGroupsDataTable : TypedTableBase<ColorGroupsRow>
        {
            /// <summary>
            /// Schema of this table: two string columns, Code and Name, with no primary key and no
            /// constraints. Duplicate codes, and rows where both fields are DBNull, are accepted.
            /// </summary>
            public ColorGroupsDataTable()
            {
                // TableName must stay "ColorGroups". ProductsDataSet.ColorGroups finds the table
                // by this exact string.
                TableName = "ColorGroups";
                // Column names double as the keys the row accessors use and the names
                // SqlDataAdapter matches result columns against. Renaming a column here breaks
                // both.
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            /// <summary>
            /// Returns the column object, for binding or for DataView sort and filter expressions.
            /// Columns["Code"] yields null if the column has been removed.
            /// </summary>
            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Reads Rows.Count live. Rows marked Deleted stay in the collection until
            /// AcceptChanges, so they are still counted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index is zero-based over Rows, and an index equal to Count or above throws
            /// IndexOutOfRangeException. A Deleted row can be returned, and reading its fields then
            /// throws DeletedRowInaccessibleException.
            /// </summary>
            public ColorGroupsRow this[int index]
            {
                get { return (ColorGroupsRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow calls the NewRowFromBuilder override below, which is why the cast to
            /// ColorGroupsRow succeeds. The row starts detached, with Code and Name DBNull, until
            /// AddColorGroupsRow puts it in the table.
            /// </summary>
            public ColorGroupsRow NewColorGroupsRow()
            {
                return (ColorGroupsRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException if the row already belongs to this or another
            /// table. So a row from NewColorGroupsRow can be added only once.
            /// </summary>
            public void AddColorGroupsRow(ColorGroupsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy create the new table through CreateInstance. Overriding it keeps
            /// those copies typed as ColorGroupsDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ColorGroupsDataTable();
            }

            /// <summary>
            /// DataTable calls this whenever it builds a row, including the rows
            /// SqlDataAdapter.Fill creates. So rows the table makes are ColorGroupsRow objects, and
            /// the indexer's cast holds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ColorGroupsRow(builder);
            }

            /// <summary>
            /// Reports the row class to the DataTable base, which uses it when it needs a row array
            /// of the right element type.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ColorGroupsRow);
            }
        }

        public partial class ColorGroupsRow : DataRow
        {
            /// <summary>
            /// Internal constructor: outside code gets rows only through NewColorGroupsRow or by
            /// filling the table, and both pass through NewRowFromBuilder.
            /// </summary>
            internal ColorGroupsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The getter returns the stored string, but a DBNull value raises
            /// StrongTypingException rather than returning null. For a fresh row whose Code was
            /// never set, IsCodeNull is true and reading Code throws.
            /// </summary>
            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ColorGroups' is DBNull.", null);
                    return (string)this["Code"];
                }
                // Writes the current version of the row. On a row already in the table and
                // Unchanged, the write makes its RowState Modified.
                set { this["Code"] = value; }
            }

            public bool IsCodeNull()
            {
                return IsNull("Code");
            }

            /// <summary>
            /// After SetCodeNull, IsCodeNull returns true and the Code getter throws until a new
            /// value is assigned.
            /// </summary>
            public void SetCodeNull()
            {
                this["Code"] = DBNull.Value;
            }

            /// <summary>
            /// Follows the same rule as Code: check IsNameNull before reading, because a DBNull
            /// name throws instead of yielding null or an empty string.
            /// </summary>
            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ColorGroups' is DBNull.", null);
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
        }

        public partial class CompositionsDataTable : TypedTableBase<CompositionsRow>
        {
            /// <summary>
            /// Same two-column string shape as ColorGroups. Neither column is unique or required,
            /// so the table holds whatever rows the adapter or the screens add.
            /// </summary>
            public CompositionsDataTable()
            {
                // "Compositions" is the key ProductsDataSet.Compositions uses to find this table,
                // so it must not change.
                TableName = "Compositions";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Zero-based typed access to Rows. It throws IndexOutOfRangeException for an index
            /// outside 0 to Count minus 1.
            /// </summary>
            public CompositionsRow this[int index]
            {
                get { return (CompositionsRow)Rows[index]; }
            }

            /// <summary>
            /// The new row is detached: it is not counted by Count and not returned by the indexer
            /// until AddCompositionsRow adds it.
            /// </summary>
            public CompositionsRow NewCompositionsRow()
            {
                return (CompositionsRow)NewRow();
            }

            public void AddCompositionsRow(CompositionsRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new CompositionsDataTable();
            }

            /// <summary>
            /// Makes each row the table builds a CompositionsRow, whether it comes from
            /// NewCompositionsRow or from an adapter fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CompositionsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CompositionsRow);
            }
        }

        public partial class CompositionsRow : DataRow
        {
            internal CompositionsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Throws StrongTypingException when Code holds DBNull, which is the state of a
                    // new row before Code is set. Guard reads with IsCodeNull.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Compositions' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // A Name the database returned as NULL is stored as DBNull, so reading Name on
                    // such a row throws. IsNameNull tells the two cases apart.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Compositions' is DBNull.", null);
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
        }

        public partial class CustomsCodesDataTable : TypedTableBase<CustomsCodesRow>
        {
            /// <summary>
            /// Lookup table with string Code and Name columns and no key, so repeated Fill calls
            /// with ClearBeforeFill off duplicate rows instead of merging them.
            /// </summary>
            public CustomsCodesDataTable()
            {
                TableName = "CustomsCodes";
                // These column names must match the column names the SELECT returns for
                // SqlDataAdapter to place values into them.
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public CustomsCodesRow this[int index]
            {
                get { return (CustomsCodesRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with DBNull in both columns. Set Code and Name, or mark them
            /// null, before AddCustomsCodesRow.
            /// </summary>
            public CustomsCodesRow NewCustomsCodesRow()
            {
                return (CustomsCodesRow)NewRow();
            }

            /// <summary>
            /// Adding the same row object twice, or a row from another table, throws
            /// ArgumentException from Rows.Add.
            /// </summary>
            public void AddCustomsCodesRow(CustomsCodesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new CustomsCodesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CustomsCodesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(CustomsCodesRow);
            }
        }

        public partial class CustomsCodesRow : DataRow
        {
            /// <summary>
            /// Constructed only by NewRowFromBuilder of CustomsCodesDataTable; the builder ties the
            /// row to that table's columns.
            /// </summary>
            internal CustomsCodesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // The StrongTypingException message names the column and table, which helps
                    // trace which field of which table came back NULL.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'CustomsCodes' is DBNull.", null);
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
                // Puts DBNull in Code. On a row already in the table, that counts as a change to
                // the row.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'CustomsCodes' is DBNull.", null);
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
        }

        public partial class EventsDataTable : TypedTableBase<EventsRow>
        {
            /// <summary>
            /// Events holds string Code and Name columns only. The adapter fills it from a source
            /// object of the same name with SELECT *.
            /// </summary>
            public EventsDataTable()
            {
                // "Events" is the name the set's Events property looks up, so renaming the table
                // breaks that property.
                TableName = "Events";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns the row at the position, deleted or not. Check RowState before reading
            /// fields of a row that may have been deleted.
            /// </summary>
            public EventsRow this[int index]
            {
                get { return (EventsRow)Rows[index]; }
            }

            public EventsRow NewEventsRow()
            {
                return (EventsRow)NewRow();
            }

            public void AddEventsRow(EventsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Used by Clone and Copy so a copy of the table is again an EventsDataTable with the
            /// same two columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new EventsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EventsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(EventsRow);
            }
        }

        public partial class EventsRow : DataRow
        {
            internal EventsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // A row whose Code is DBNull throws here. IsCodeNull is the non-throwing test.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Events' is DBNull.", null);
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
                // Writes DBNull.Value into Code, after which IsCodeNull reports true.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Events' is DBNull.", null);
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
        }

        public partial class LinkagesDataTable : TypedTableBase<LinkagesRow>
        {
            /// <summary>
            /// Same shape as the other code lookups: two string columns, no key and no constraints.
            /// </summary>
            public LinkagesDataTable()
            {
                TableName = "Linkages";
                // The order of Code then Name only fixes column positions. Row accessors and the
                // adapter address columns by name.
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// A convenience over Rows.Count that counts detached rows not at all and Deleted rows
            /// until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public LinkagesRow this[int index]
            {
                get { return (LinkagesRow)Rows[index]; }
            }

            /// <summary>
            /// The cast is safe because NewRow goes through NewRowFromBuilder, which returns a
            /// LinkagesRow.
            /// </summary>
            public LinkagesRow NewLinkagesRow()
            {
                return (LinkagesRow)NewRow();
            }

            public void AddLinkagesRow(LinkagesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new LinkagesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LinkagesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(LinkagesRow);
            }
        }

        public partial class LinkagesRow : DataRow
        {
            internal LinkagesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // IsNull checks the row's current version, so a Code set to DBNull by
                    // SetCodeNull throws here as well.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Linkages' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Linkages' is DBNull.", null);
                    return (string)this["Name"];
                }
                // Assigning a string stores it in the Name column. Setting it on an Added row
                // keeps the row Added.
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
        }

        public partial class MaterialsDataTable : TypedTableBase<MaterialsRow>
        {
            /// <summary>
            /// Two string columns with no key. Duplicate codes are accepted, and a lookup by code
            /// has to scan the rows or use a DataView.
            /// </summary>
            public MaterialsDataTable()
            {
                // "Materials" is the table's key in ProductsDataSet.Tables.
                TableName = "Materials";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// An index at or past Count throws IndexOutOfRangeException; Count is 0 for a table
            /// that has not been filled.
            /// </summary>
            public MaterialsRow this[int index]
            {
                get { return (MaterialsRow)Rows[index]; }
            }

            public MaterialsRow NewMaterialsRow()
            {
                return (MaterialsRow)NewRow();
            }

            public void AddMaterialsRow(MaterialsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Returns an empty MaterialsDataTable with the same columns; Clone then copies the
            /// schema into it.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new MaterialsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new MaterialsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(MaterialsRow);
            }
        }

        public partial class MaterialsRow : DataRow
        {
            internal MaterialsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Reading Code on a row whose Code is DBNull throws StrongTypingException. Use
                    // IsCodeNull for columns the source may leave NULL.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Materials' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Materials' is DBNull.", null);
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
                // Marks Name as DBNull. A later read of Name throws until a value is set again.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class OriginCountriesDataTable : TypedTableBase<OriginCountriesRow>
        {
            /// <summary>
            /// OriginCountries keeps the shared Code and Name shape and is filled from a source of
            /// the same name with SELECT *.
            /// </summary>
            public OriginCountriesDataTable()
            {
                TableName = "OriginCountries";
                // Column names must match those in the query result, or SqlDataAdapter will add
                // the result's columns as new ones and leave these DBNull.
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public OriginCountriesRow this[int index]
            {
                get { return (OriginCountriesRow)Rows[index]; }
            }

            /// <summary>
            /// Hands out a detached row. Nothing appears in the table until AddOriginCountriesRow.
            /// </summary>
            public OriginCountriesRow NewOriginCountriesRow()
            {
                return (OriginCountriesRow)NewRow();
            }

            public void AddOriginCountriesRow(OriginCountriesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new OriginCountriesDataTable();
            }

            /// <summary>
            /// The same builder path serves rows created by SqlDataAdapter.Fill, so filled rows
            /// also expose Code and Name as typed properties.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new OriginCountriesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(OriginCountriesRow);
            }
        }

        public partial class OriginCountriesRow : DataRow
        {
            internal OriginCountriesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // DBNull in Code raises StrongTypingException. New rows start that way.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'OriginCountries' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // Name may be DBNull when the source column allows NULL. Guard with IsNameNull
                    // before reading.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'OriginCountries' is DBNull.", null);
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
        }

        public partial class PriceListsDataTable : TypedTableBase<PriceListsRow>
        {
            /// <summary>
            /// PriceLists differs from the code tables: PricelistId is an int column, and the
            /// adapter fills the table from a stored procedure rather than a SELECT.
            /// </summary>
            public PriceListsDataTable()
            {
                TableName = "PriceLists";
                // Declared as int, so values placed here by SqlDataAdapter are stored as Int32.
                // The row getter's (int) unboxing relies on that.
                Columns.Add("PricelistId", typeof(int));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn PricelistIdColumn
            {
                get { return Columns["PricelistId"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Typed access by position; rows come back in the order the stored procedure returned
            /// them, since Fill appends in result order.
            /// </summary>
            public PriceListsRow this[int index]
            {
                get { return (PriceListsRow)Rows[index]; }
            }

            /// <summary>
            /// A new row has PricelistId and Name as DBNull. Reading PricelistId before it is set
            /// throws.
            /// </summary>
            public PriceListsRow NewPriceListsRow()
            {
                return (PriceListsRow)NewRow();
            }

            public void AddPriceListsRow(PriceListsRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new PriceListsDataTable();
            }

            /// <summary>
            /// Makes rows built by this table, including filled ones, PriceListsRow objects with a
            /// typed PricelistId.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PriceListsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(PriceListsRow);
            }
        }

        public partial class PriceListsRow : DataRow
        {
            internal PriceListsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int PricelistId
            {
                get
                {
                    // Returning DBNull as an int is impossible, so a NULL id throws
                    // StrongTypingException here instead of yielding 0.
                    if (IsNull("PricelistId"))
                        throw new StrongTypingException("The value for column 'PricelistId' in table 'PriceLists' is DBNull.", null);
                    // Unboxes the stored Int32, which the int column type guarantees for non-null
                    // values.
                    return (int)this["PricelistId"];
                }
                set { this["PricelistId"] = value; }
            }

            public bool IsPricelistIdNull()
            {
                return IsNull("PricelistId");
            }

            /// <summary>
            /// Clears PricelistId to DBNull. IsPricelistIdNull then returns true, and the getter
            /// throws.
            /// </summary>
            public void SetPricelistIdNull()
            {
                this["PricelistId"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    // Name is a string; the same DBNull rule as PricelistId applies.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'PriceLists' is DBNull.", null);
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
        }

        public partial class ProducerLinesDataTable : TypedTableBase<ProducerLinesRow>
        {
            /// <summary>
            /// ProducerLines holds string Code and Name columns, filled from ProducerLines by its
            /// adapter.
            /// </summary>
            public ProducerLinesDataTable()
            {
                // "ProducerLines" and "ProducerLinesView" are separate tables with the same
                // columns. Each property finds its own table by its exact name.
                TableName = "ProducerLines";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Throws IndexOutOfRangeException for any index outside the rows currently in Rows.
            /// </summary>
            public ProducerLinesRow this[int index]
            {
                get { return (ProducerLinesRow)Rows[index]; }
            }

            public ProducerLinesRow NewProducerLinesRow()
            {
                return (ProducerLinesRow)NewRow();
            }

            /// <summary>
            /// Puts a detached row into Rows. A row already attached elsewhere makes Rows.Add throw
            /// ArgumentException.
            /// </summary>
            public void AddProducerLinesRow(ProducerLinesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProducerLinesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProducerLinesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProducerLinesRow);
            }
        }

        public partial class ProducerLinesRow : DataRow
        {
            internal ProducerLinesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // A NULL Code read from the source or a never-set Code on a new row both throw
                    // here.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProducerLines' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProducerLines' is DBNull.", null);
                    return (string)this["Name"];
                }
                set { this["Name"] = value; }
            }

            public bool IsNameNull()
            {
                return IsNull("Name");
            }

            /// <summary>
            /// After this, Name holds DBNull; IsNameNull is the way to test it.
            /// </summary>
            public void SetNameNull()
            {
                this["Name"] = DBNull.Value;
            }
        }

        public partial class ProducerLinesViewDataTable : TypedTableBase<ProducerLinesViewRow>
        {
            /// <summary>
            /// The view table mirrors ProducerLines: two string columns, with its own adapter
            /// reading from ProducerLinesView.
            /// </summary>
            public ProducerLinesViewDataTable()
            {
                TableName = "ProducerLinesView";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Rows.Count includes rows marked Deleted until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public ProducerLinesViewRow this[int index]
            {
                get { return (ProducerLinesViewRow)Rows[index]; }
            }

            public ProducerLinesViewRow NewProducerLinesViewRow()
            {
                return (ProducerLinesViewRow)NewRow();
            }

            public void AddProducerLinesViewRow(ProducerLinesViewRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Keeps clones typed as ProducerLinesViewDataTable, so the set's typed property still
            /// works on a copied set.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ProducerLinesViewDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProducerLinesViewRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProducerLinesViewRow);
            }
        }

        public partial class ProducerLinesViewRow : DataRow
        {
            internal ProducerLinesViewRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // StrongTypingException is thrown on DBNull rather than returning null, so
                    // string checks such as IsNullOrEmpty cannot replace IsCodeNull.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProducerLinesView' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProducerLinesView' is DBNull.", null);
                    return (string)this["Name"];
                }
                // The setter writes Name directly. A row in the table changes RowState on the
                // write, while a detached row stays Detached.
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
        }

        public partial class ProductAttributes0DataTable : TypedTableBase<ProductAttributes0Row>
        {
            /// <summary>
            /// First of ten attribute tables that share the same two string columns and the same
            /// adapter pattern, each filled from a source named like the table.
            /// </summary>
            public ProductAttributes0DataTable()
            {
                // The digit is part of the name. "ProductAttributes0" is the key both the set's
                // property and the adapter query rely on.
                TableName = "ProductAttributes0";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductAttributes0Row this[int index]
            {
                get { return (ProductAttributes0Row)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with DBNull fields. It joins the table only through
            /// AddProductAttributes0Row.
            /// </summary>
            public ProductAttributes0Row NewProductAttributes0Row()
            {
                return (ProductAttributes0Row)NewRow();
            }

            public void AddProductAttributes0Row(ProductAttributes0Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes0DataTable();
            }

            /// <summary>
            /// Builds ProductAttributes0Row for every row this table creates, so the indexer cast
            /// cannot fail on rows from this table.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes0Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes0Row);
            }
        }

        public partial class ProductAttributes0Row : DataRow
        {
            internal ProductAttributes0Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Reading Code when it is DBNull throws StrongTypingException, so guard with
                    // IsCodeNull.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes0' is DBNull.", null);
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
                // Sets Code to DBNull; the getter throws until Code is set again.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes0' is DBNull.", null);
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
        }

        public partial class ProductAttributes1DataTable : TypedTableBase<ProductAttributes1Row>
        {
            /// <summary>
            /// Attribute table 1, same shape as table 0. Code and Name are both strings and neither
            /// is required.
            /// </summary>
            public ProductAttributes1DataTable()
            {
                TableName = "ProductAttributes1";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Position-based access. An empty table, Count 0, throws for index 0.
            /// </summary>
            public ProductAttributes1Row this[int index]
            {
                get { return (ProductAttributes1Row)Rows[index]; }
            }

            public ProductAttributes1Row NewProductAttributes1Row()
            {
                return (ProductAttributes1Row)NewRow();
            }

            public void AddProductAttributes1Row(ProductAttributes1Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes1DataTable();
            }

            /// <summary>
            /// The override ties rows of this table to ProductAttributes1Row, including rows
            /// created during an adapter fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes1Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes1Row);
            }
        }

        public partial class ProductAttributes1Row : DataRow
        {
            internal ProductAttributes1Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // DBNull in Code causes a StrongTypingException here.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes1' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // A NULL Name from the source throws on read, so check IsNameNull for optional
                    // names.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes1' is DBNull.", null);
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
        }

        public partial class ProductAttributes2DataTable : TypedTableBase<ProductAttributes2Row>
        {
            /// <summary>
            /// Attribute table 2, again two string columns with no key or uniqueness rule.
            /// </summary>
            public ProductAttributes2DataTable()
            {
                // Must match the string the set's ProductAttributes2 property looks up.
                TableName = "ProductAttributes2";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductAttributes2Row this[int index]
            {
                get { return (ProductAttributes2Row)Rows[index]; }
            }

            /// <summary>
            /// The row has DBNull fields until the caller sets them, and it is detached until
            /// added.
            /// </summary>
            public ProductAttributes2Row NewProductAttributes2Row()
            {
                return (ProductAttributes2Row)NewRow();
            }

            public void AddProductAttributes2Row(ProductAttributes2Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes2DataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes2Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes2Row);
            }
        }

        public partial class ProductAttributes2Row : DataRow
        {
            internal ProductAttributes2Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // A fresh or nulled Code throws here rather than yielding null.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes2' is DBNull.", null);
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
                // Writes DBNull into Code, which IsCodeNull then reports.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes2' is DBNull.", null);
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
        }

        public partial class ProductAttributes3DataTable : TypedTableBase<ProductAttributes3Row>
        {
            /// <summary>
            /// Attribute table 3, with string Code and Name columns filled from ProductAttributes3.
            /// </summary>
            public ProductAttributes3DataTable()
            {
                TableName = "ProductAttributes3";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Live row count, which counts Deleted rows until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductAttributes3Row this[int index]
            {
                get { return (ProductAttributes3Row)Rows[index]; }
            }

            public ProductAttributes3Row NewProductAttributes3Row()
            {
                return (ProductAttributes3Row)NewRow();
            }

            public void AddProductAttributes3Row(ProductAttributes3Row row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lets Clone and Copy create a ProductAttributes3DataTable rather than a base
            /// DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ProductAttributes3DataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes3Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes3Row);
            }
        }

        public partial class ProductAttributes3Row : DataRow
        {
            internal ProductAttributes3Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // IsCodeNull is the safe test; this getter throws on DBNull.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes3' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes3' is DBNull.", null);
                    return (string)this["Name"];
                }
                // A write here on an Unchanged row in the table makes its RowState Modified.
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
        }

        public partial class ProductAttributes4DataTable : TypedTableBase<ProductAttributes4Row>
        {
            /// <summary>
            /// Attribute table 4 follows the same layout and rules as the other attribute tables.
            /// </summary>
            public ProductAttributes4DataTable()
            {
                TableName = "ProductAttributes4";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Throws IndexOutOfRangeException outside the range 0 to Count minus 1.
            /// </summary>
            public ProductAttributes4Row this[int index]
            {
                get { return (ProductAttributes4Row)Rows[index]; }
            }

            public ProductAttributes4Row NewProductAttributes4Row()
            {
                return (ProductAttributes4Row)NewRow();
            }

            /// <summary>
            /// A row already in any table cannot be added again; Rows.Add throws ArgumentException.
            /// </summary>
            public void AddProductAttributes4Row(ProductAttributes4Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes4DataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes4Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes4Row);
            }
        }

        public partial class ProductAttributes4Row : DataRow
        {
            internal ProductAttributes4Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Code stored as DBNull throws StrongTypingException here.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes4' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes4' is DBNull.", null);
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
                // Sets Name to DBNull. Subsequent reads of Name throw until a value is assigned.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class ProductAttributes5DataTable : TypedTableBase<ProductAttributes5Row>
        {
            /// <summary>
            /// Attribute table 5, with two string columns and no primary key.
            /// </summary>
            public ProductAttributes5DataTable()
            {
                // Renaming this breaks the ProductAttributes5 property, which looks the table up
                // by this name.
                TableName = "ProductAttributes5";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductAttributes5Row this[int index]
            {
                get { return (ProductAttributes5Row)Rows[index]; }
            }

            /// <summary>
            /// Detached until AddProductAttributes5Row. Count and the indexer do not see it before
            /// then.
            /// </summary>
            public ProductAttributes5Row NewProductAttributes5Row()
            {
                return (ProductAttributes5Row)NewRow();
            }

            public void AddProductAttributes5Row(ProductAttributes5Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes5DataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes5Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes5Row);
            }
        }

        public partial class ProductAttributes5Row : DataRow
        {
            internal ProductAttributes5Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // DBNull in Code throws. Rows filled from a source with NULL codes need the
                    // IsCodeNull check.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes5' is DBNull.", null);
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
                // Puts DBNull into Code and leaves Name untouched.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes5' is DBNull.", null);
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
        }

        public partial class ProductAttributes6DataTable : TypedTableBase<ProductAttributes6Row>
        {
            /// <summary>
            /// Attribute table 6, same Code and Name string columns as its siblings.
            /// </summary>
            public ProductAttributes6DataTable()
            {
                TableName = "ProductAttributes6";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns Deleted rows too. Their field reads throw DeletedRowInaccessibleException.
            /// </summary>
            public ProductAttributes6Row this[int index]
            {
                get { return (ProductAttributes6Row)Rows[index]; }
            }

            public ProductAttributes6Row NewProductAttributes6Row()
            {
                return (ProductAttributes6Row)NewRow();
            }

            public void AddProductAttributes6Row(ProductAttributes6Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes6DataTable();
            }

            /// <summary>
            /// Supplies ProductAttributes6Row for rows built by this table, which the typed indexer
            /// depends on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes6Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes6Row);
            }
        }

        public partial class ProductAttributes6Row : DataRow
        {
            internal ProductAttributes6Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes6' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // Reading a DBNull Name throws; IsNameNull avoids it.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes6' is DBNull.", null);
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
        }

        public partial class ProductAttributes7DataTable : TypedTableBase<ProductAttributes7Row>
        {
            /// <summary>
            /// Attribute table 7, with two string columns and no constraints.
            /// </summary>
            public ProductAttributes7DataTable()
            {
                TableName = "ProductAttributes7";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Counts the rows in Rows, which includes Deleted ones until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductAttributes7Row this[int index]
            {
                get { return (ProductAttributes7Row)Rows[index]; }
            }

            /// <summary>
            /// The cast holds because NewRow routes through the NewRowFromBuilder override.
            /// </summary>
            public ProductAttributes7Row NewProductAttributes7Row()
            {
                return (ProductAttributes7Row)NewRow();
            }

            public void AddProductAttributes7Row(ProductAttributes7Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes7DataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes7Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes7Row);
            }
        }

        public partial class ProductAttributes7Row : DataRow
        {
            internal ProductAttributes7Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // StrongTypingException on DBNull, including rows whose Code was never
                    // assigned.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes7' is DBNull.", null);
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
                // DBNull goes into Code, so IsCodeNull returns true afterwards.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes7' is DBNull.", null);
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
        }

        public partial class ProductAttributes8DataTable : TypedTableBase<ProductAttributes8Row>
        {
            /// <summary>
            /// Attribute table 8, same shape as tables 0 to 7.
            /// </summary>
            public ProductAttributes8DataTable()
            {
                // The set's ProductAttributes8 property finds this table by this exact string.
                TableName = "ProductAttributes8";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductAttributes8Row this[int index]
            {
                get { return (ProductAttributes8Row)Rows[index]; }
            }

            public ProductAttributes8Row NewProductAttributes8Row()
            {
                return (ProductAttributes8Row)NewRow();
            }

            /// <summary>
            /// Adds the row to Rows. Attempting it twice throws ArgumentException.
            /// </summary>
            public void AddProductAttributes8Row(ProductAttributes8Row row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Returns a new empty table of this type for Clone and Copy to fill.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ProductAttributes8DataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes8Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes8Row);
            }
        }

        public partial class ProductAttributes8Row : DataRow
        {
            internal ProductAttributes8Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // A DBNull Code throws StrongTypingException.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes8' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes8' is DBNull.", null);
                    return (string)this["Name"];
                }
                // The value is stored as the row's current Name; on an attached row the write
                // marks a change.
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
        }

        public partial class ProductAttributes9DataTable : TypedTableBase<ProductAttributes9Row>
        {
            /// <summary>
            /// Attribute table 9, the last of the numbered tables, with two string columns and no
            /// key.
            /// </summary>
            public ProductAttributes9DataTable()
            {
                TableName = "ProductAttributes9";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Typed indexer; an out-of-range position throws IndexOutOfRangeException.
            /// </summary>
            public ProductAttributes9Row this[int index]
            {
                get { return (ProductAttributes9Row)Rows[index]; }
            }

            public ProductAttributes9Row NewProductAttributes9Row()
            {
                return (ProductAttributes9Row)NewRow();
            }

            public void AddProductAttributes9Row(ProductAttributes9Row row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductAttributes9DataTable();
            }

            /// <summary>
            /// Rows built by this table are ProductAttributes9Row, so filled rows expose the typed
            /// properties.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductAttributes9Row(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductAttributes9Row);
            }
        }

        public partial class ProductAttributes9Row : DataRow
        {
            internal ProductAttributes9Row(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductAttributes9' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // DBNull Name throws here; use IsNameNull to test first.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductAttributes9' is DBNull.", null);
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
                // Marks Name as DBNull until it is set again.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class ProductColorsViewDataTable : TypedTableBase<ProductColorsViewRow>
        {
            /// <summary>
            /// Holds string Code and Name columns, filled by its adapter from ProductColorsView
            /// with SELECT *.
            /// </summary>
            public ProductColorsViewDataTable()
            {
                // The set's ProductColorsView property depends on this exact table name.
                TableName = "ProductColorsView";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductColorsViewRow this[int index]
            {
                get { return (ProductColorsViewRow)Rows[index]; }
            }

            /// <summary>
            /// The row starts with both columns DBNull and is not in the table until added.
            /// </summary>
            public ProductColorsViewRow NewProductColorsViewRow()
            {
                return (ProductColorsViewRow)NewRow();
            }

            public void AddProductColorsViewRow(ProductColorsViewRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductColorsViewDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductColorsViewRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductColorsViewRow);
            }
        }

        public partial class ProductColorsViewRow : DataRow
        {
            internal ProductColorsViewRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Code read as DBNull raises StrongTypingException.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductColorsView' is DBNull.", null);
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
                // Writes DBNull to Code. Reading Code afterwards throws.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductColorsView' is DBNull.", null);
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
        }

        public partial class ProductContainersDataTable : TypedTableBase<ProductContainersRow>
        {
            /// <summary>
            /// Shaped unlike the code tables: a Guid key column and a string Container column, with
            /// no primary key declared.
            /// </summary>
            public ProductContainersDataTable()
            {
                TableName = "ProductContainers";
                // Declared as System.Guid, so filled values are stored as Guid, and the row
                // getter's cast depends on that.
                Columns.Add("ProductContainerId", typeof(System.Guid));
                // The adapter's query aliases the source's Code column as Container; without that
                // alias the value would not land in this column.
                Columns.Add("Container", typeof(string));
            }

            /// <summary>
            /// Column object for the Guid key, usable for binding or DataView sorting.
            /// </summary>
            public DataColumn ProductContainerIdColumn
            {
                get { return Columns["ProductContainerId"]; }
            }

            public DataColumn ContainerColumn
            {
                get { return Columns["Container"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductContainersRow this[int index]
            {
                get { return (ProductContainersRow)Rows[index]; }
            }

            /// <summary>
            /// A new row has ProductContainerId and Container as DBNull. Nothing assigns a Guid
            /// automatically, so the caller sets one before use.
            /// </summary>
            public ProductContainersRow NewProductContainersRow()
            {
                return (ProductContainersRow)NewRow();
            }

            public void AddProductContainersRow(ProductContainersRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductContainersDataTable();
            }

            /// <summary>
            /// Rows built by this table, filled or new, are ProductContainersRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductContainersRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductContainersRow);
            }
        }

        public partial class ProductContainersRow : DataRow
        {
            internal ProductContainersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public System.Guid ProductContainerId
            {
                get
                {
                    // A DBNull id throws StrongTypingException instead of returning Guid.Empty.
                    if (IsNull("ProductContainerId"))
                        throw new StrongTypingException("The value for column 'ProductContainerId' in table 'ProductContainers' is DBNull.", null);
                    // Unboxes the stored Guid, which the column's Guid type guarantees for
                    // non-null values.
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
                // Clears the id to DBNull, after which IsProductContainerIdNull is true and the
                // getter throws.
                this["ProductContainerId"] = DBNull.Value;
            }

            public string Container
            {
                get
                {
                    // Container follows the same rule: a DBNull value throws on read.
                    if (IsNull("Container"))
                        throw new StrongTypingException("The value for column 'Container' in table 'ProductContainers' is DBNull.", null);
                    return (string)this["Container"];
                }
                set { this["Container"] = value; }
            }

            public bool IsContainerNull()
            {
                return IsNull("Container");
            }

            public void SetContainerNull()
            {
                this["Container"] = DBNull.Value;
            }
        }

        public partial class ProductFamiliesDataTable : TypedTableBase<ProductFamiliesRow>
        {
            /// <summary>
            /// ProductFamilies holds string Code and Name columns, read from ProductFamilies by its
            /// adapter.
            /// </summary>
            public ProductFamiliesDataTable()
            {
                // "ProductFamilies" and "ProductFamilyView" are separate tables; each set property
                // finds its own by name.
                TableName = "ProductFamilies";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Position-based; an empty table throws for any index.
            /// </summary>
            public ProductFamiliesRow this[int index]
            {
                get { return (ProductFamiliesRow)Rows[index]; }
            }

            public ProductFamiliesRow NewProductFamiliesRow()
            {
                return (ProductFamiliesRow)NewRow();
            }

            public void AddProductFamiliesRow(ProductFamiliesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductFamiliesDataTable();
            }

            /// <summary>
            /// Creates ProductFamiliesRow for each row this table builds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductFamiliesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductFamiliesRow);
            }
        }

        public partial class ProductFamiliesRow : DataRow
        {
            internal ProductFamiliesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // DBNull in Code throws StrongTypingException; check IsCodeNull for optional
                    // codes.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductFamilies' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductFamilies' is DBNull.", null);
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
                // Sets Name to DBNull; IsNameNull then returns true.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class ProductFamilyViewDataTable : TypedTableBase<ProductFamilyViewRow>
        {
            /// <summary>
            /// View table with the same two string columns as ProductFamilies, filled from
            /// ProductFamilyView.
            /// </summary>
            public ProductFamilyViewDataTable()
            {
                TableName = "ProductFamilyView";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Includes Deleted rows until AcceptChanges removes them.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductFamilyViewRow this[int index]
            {
                get { return (ProductFamilyViewRow)Rows[index]; }
            }

            public ProductFamilyViewRow NewProductFamilyViewRow()
            {
                return (ProductFamilyViewRow)NewRow();
            }

            public void AddProductFamilyViewRow(ProductFamilyViewRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Keeps copies of the table typed as ProductFamilyViewDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ProductFamilyViewDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductFamilyViewRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductFamilyViewRow);
            }
        }

        public partial class ProductFamilyViewRow : DataRow
        {
            internal ProductFamilyViewRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // A DBNull Code throws here.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductFamilyView' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductFamilyView' is DBNull.", null);
                    return (string)this["Name"];
                }
                // Stores the new Name. A row in the table records the change in its RowState.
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
        }

        public partial class ProductGroupsDataTable : TypedTableBase<ProductGroupsRow>
        {
            /// <summary>
            /// Two string columns and no key, filled from ProductGroups with SELECT *.
            /// </summary>
            public ProductGroupsDataTable()
            {
                // Renaming this breaks ProductsDataSet.ProductGroups, which looks the table up by
                // this name.
                TableName = "ProductGroups";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductGroupsRow this[int index]
            {
                get { return (ProductGroupsRow)Rows[index]; }
            }

            /// <summary>
            /// Detached and all-DBNull until the caller sets fields and adds it.
            /// </summary>
            public ProductGroupsRow NewProductGroupsRow()
            {
                return (ProductGroupsRow)NewRow();
            }

            /// <summary>
            /// Rows.Add refuses a row that already belongs to a table with ArgumentException.
            /// </summary>
            public void AddProductGroupsRow(ProductGroupsRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductGroupsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductGroupsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductGroupsRow);
            }
        }

        public partial class ProductGroupsRow : DataRow
        {
            internal ProductGroupsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Throws on DBNull Code, including never-assigned codes on new rows.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductGroups' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductGroups' is DBNull.", null);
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
                // Name becomes DBNull until reassigned.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class ProductSizesViewDataTable : TypedTableBase<ProductSizesViewRow>
        {
            /// <summary>
            /// Holds string Code and Name columns filled from ProductSizesView.
            /// </summary>
            public ProductSizesViewDataTable()
            {
                TableName = "ProductSizesView";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Throws IndexOutOfRangeException outside the current rows.
            /// </summary>
            public ProductSizesViewRow this[int index]
            {
                get { return (ProductSizesViewRow)Rows[index]; }
            }

            public ProductSizesViewRow NewProductSizesViewRow()
            {
                return (ProductSizesViewRow)NewRow();
            }

            public void AddProductSizesViewRow(ProductSizesViewRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductSizesViewDataTable();
            }

            /// <summary>
            /// Rows this table creates, including filled ones, are ProductSizesViewRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductSizesViewRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductSizesViewRow);
            }
        }

        public partial class ProductSizesViewRow : DataRow
        {
            internal ProductSizesViewRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductSizesView' is DBNull.", null);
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
                // Puts DBNull into Code. IsCodeNull reports it, and the getter throws.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    // DBNull Name raises StrongTypingException; guard with IsNameNull.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductSizesView' is DBNull.", null);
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
        }

        public partial class ProductSubfamiliesDataTable : TypedTableBase<ProductSubfamiliesRow>
        {
            /// <summary>
            /// ProductSubfamilies holds string Code and Name columns and no key, filled from a
            /// source of the same name.
            /// </summary>
            public ProductSubfamiliesDataTable()
            {
                // Must match the string the set's ProductSubfamilies property looks up.
                TableName = "ProductSubfamilies";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductSubfamiliesRow this[int index]
            {
                get { return (ProductSubfamiliesRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row whose Code and Name read as DBNull.
            /// </summary>
            public ProductSubfamiliesRow NewProductSubfamiliesRow()
            {
                return (ProductSubfamiliesRow)NewRow();
            }

            public void AddProductSubfamiliesRow(ProductSubfamiliesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductSubfamiliesDataTable();
            }

            /// <summary>
            /// Produces ProductSubfamiliesRow for every row this table builds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductSubfamiliesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductSubfamiliesRow);
            }
        }

        public partial class ProductSubfamiliesRow : DataRow
        {
            internal ProductSubfamiliesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // DBNull in Code throws rather than returning null.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductSubfamilies' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductSubfamilies' is DBNull.", null);
                    return (string)this["Name"];
                }
                // Writes Name on the current row version. On an Unchanged attached row this makes
                // it Modified.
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
        }

        public partial class ProductTypesDataTable : TypedTableBase<ProductTypesRow>
        {
            /// <summary>
            /// ProductTypes: two string columns, no constraints, filled from ProductTypes.
            /// </summary>
            public ProductTypesDataTable()
            {
                TableName = "ProductTypes";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Live count of Rows, with Deleted rows still included until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public ProductTypesRow this[int index]
            {
                get { return (ProductTypesRow)Rows[index]; }
            }

            public ProductTypesRow NewProductTypesRow()
            {
                return (ProductTypesRow)NewRow();
            }

            public void AddProductTypesRow(ProductTypesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Gives Clone and Copy a ProductTypesDataTable to work on.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new ProductTypesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductTypesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductTypesRow);
            }
        }

        public partial class ProductTypesRow : DataRow
        {
            internal ProductTypesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Code holding DBNull throws StrongTypingException.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductTypes' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductTypes' is DBNull.", null);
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
                // Sets Name to DBNull. Reading Name then throws.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class ProductsViewDataTable : TypedTableBase<ProductsViewRow>
        {
            /// <summary>
            /// ProductsView exposes only Code and Name as typed columns. Any further columns SELECT
            /// * returns are added untyped by the adapter, reachable only through the DataRow
            /// indexer.
            /// </summary>
            public ProductsViewDataTable()
            {
                // The set's ProductsView property finds the table by this string.
                TableName = "ProductsView";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Returns the row at a position in Rows; Deleted rows are still returned.
            /// </summary>
            public ProductsViewRow this[int index]
            {
                get { return (ProductsViewRow)Rows[index]; }
            }

            /// <summary>
            /// Detached row with DBNull fields until it is added.
            /// </summary>
            public ProductsViewRow NewProductsViewRow()
            {
                return (ProductsViewRow)NewRow();
            }

            public void AddProductsViewRow(ProductsViewRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ProductsViewDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProductsViewRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ProductsViewRow);
            }
        }

        public partial class ProductsViewRow : DataRow
        {
            internal ProductsViewRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // A DBNull Code throws. Rows from the view with NULL codes must be checked
                    // with IsCodeNull.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'ProductsView' is DBNull.", null);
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
                // Writes DBNull into Code; the getter then throws.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'ProductsView' is DBNull.", null);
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
        }

        public partial class SeasonalitiesDataTable : TypedTableBase<SeasonalitiesRow>
        {
            /// <summary>
            /// Seasonalities: two string columns, filled from the source of the same name.
            /// </summary>
            public SeasonalitiesDataTable()
            {
                // Renaming this breaks the Seasonalities property lookup.
                TableName = "Seasonalities";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Out-of-range indexes throw IndexOutOfRangeException.
            /// </summary>
            public SeasonalitiesRow this[int index]
            {
                get { return (SeasonalitiesRow)Rows[index]; }
            }

            public SeasonalitiesRow NewSeasonalitiesRow()
            {
                return (SeasonalitiesRow)NewRow();
            }

            public void AddSeasonalitiesRow(SeasonalitiesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new SeasonalitiesDataTable();
            }

            /// <summary>
            /// Rows built by this table are SeasonalitiesRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeasonalitiesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeasonalitiesRow);
            }
        }

        public partial class SeasonalitiesRow : DataRow
        {
            internal SeasonalitiesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Seasonalities' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // Throws StrongTypingException if Name is DBNull.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Seasonalities' is DBNull.", null);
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
                // Name becomes DBNull; IsNameNull reports true.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class SeasonsDataTable : TypedTableBase<SeasonsRow>
        {
            /// <summary>
            /// Seasons holds two string columns and no key, filled from Seasons with SELECT *.
            /// </summary>
            public SeasonsDataTable()
            {
                // "Seasons" and "Seasonalities" are distinct names; each set property depends on
                // its exact string.
                TableName = "Seasons";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public SeasonsRow this[int index]
            {
                get { return (SeasonsRow)Rows[index]; }
            }

            /// <summary>
            /// A new row is detached and both fields are DBNull.
            /// </summary>
            public SeasonsRow NewSeasonsRow()
            {
                return (SeasonsRow)NewRow();
            }

            /// <summary>
            /// Adds a detached row. Adding an attached row throws ArgumentException.
            /// </summary>
            public void AddSeasonsRow(SeasonsRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new SeasonsDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SeasonsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SeasonsRow);
            }
        }

        public partial class SeasonsRow : DataRow
        {
            internal SeasonsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Reading a DBNull Code throws; IsCodeNull is the test.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Seasons' is DBNull.", null);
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
                // Puts DBNull into Code until a value is set.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Seasons' is DBNull.", null);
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
        }

        public partial class SizeClassesDataTable : TypedTableBase<SizeClassesRow>
        {
            /// <summary>
            /// SizeClasses holds string Code and Name columns filled from SizeClasses.
            /// </summary>
            public SizeClassesDataTable()
            {
                TableName = "SizeClasses";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Counts Rows, including Deleted rows until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public SizeClassesRow this[int index]
            {
                get { return (SizeClassesRow)Rows[index]; }
            }

            public SizeClassesRow NewSizeClassesRow()
            {
                return (SizeClassesRow)NewRow();
            }

            public void AddSizeClassesRow(SizeClassesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Lets Clone and Copy produce a SizeClassesDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new SizeClassesDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SizeClassesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(SizeClassesRow);
            }
        }

        public partial class SizeClassesRow : DataRow
        {
            internal SizeClassesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // DBNull in Code throws StrongTypingException.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'SizeClasses' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'SizeClasses' is DBNull.", null);
                    return (string)this["Name"];
                }
                // Stores Name. An attached Unchanged row becomes Modified.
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
        }

        public partial class ThemesDataTable : TypedTableBase<ThemesRow>
        {
            /// <summary>
            /// Themes: two string columns without key or constraints, filled from Themes.
            /// </summary>
            public ThemesDataTable()
            {
                // The set's Themes property depends on this exact name.
                TableName = "Themes";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Throws IndexOutOfRangeException for positions outside the table.
            /// </summary>
            public ThemesRow this[int index]
            {
                get { return (ThemesRow)Rows[index]; }
            }

            public ThemesRow NewThemesRow()
            {
                return (ThemesRow)NewRow();
            }

            public void AddThemesRow(ThemesRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new ThemesDataTable();
            }

            /// <summary>
            /// Rows this table builds are ThemesRow objects, so the typed indexer cast holds.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ThemesRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(ThemesRow);
            }
        }

        public partial class ThemesRow : DataRow
        {
            internal ThemesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Themes' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // DBNull Name raises StrongTypingException.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Themes' is DBNull.", null);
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
                // Marks Name as DBNull.
                this["Name"] = DBNull.Value;
            }
        }

        public partial class UnitsOfMeasureDataTable : TypedTableBase<UnitsOfMeasureRow>
        {
            /// <summary>
            /// UnitsOfMeasure holds two string columns filled from UnitsOfMeasure.
            /// </summary>
            public UnitsOfMeasureDataTable()
            {
                // "UnitsOfMeasure" is the key ProductsDataSet.UnitsOfMeasure looks up.
                TableName = "UnitsOfMeasure";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public int Count
            {
                get { return Rows.Count; }
            }

            public UnitsOfMeasureRow this[int index]
            {
                get { return (UnitsOfMeasureRow)Rows[index]; }
            }

            /// <summary>
            /// Detached, all-DBNull row until set and added.
            /// </summary>
            public UnitsOfMeasureRow NewUnitsOfMeasureRow()
            {
                return (UnitsOfMeasureRow)NewRow();
            }

            /// <summary>
            /// Rows.Add throws ArgumentException for a row already in a table.
            /// </summary>
            public void AddUnitsOfMeasureRow(UnitsOfMeasureRow row)
            {
                Rows.Add(row);
            }

            protected override DataTable CreateInstance()
            {
                return new UnitsOfMeasureDataTable();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UnitsOfMeasureRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(UnitsOfMeasureRow);
            }
        }

        public partial class UnitsOfMeasureRow : DataRow
        {
            internal UnitsOfMeasureRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    // Throws when Code is DBNull.
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'UnitsOfMeasure' is DBNull.", null);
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
                // Code becomes DBNull; reading it then throws.
                this["Code"] = DBNull.Value;
            }

            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'UnitsOfMeasure' is DBNull.", null);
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
        }

        public partial class VatsDataTable : TypedTableBase<VatsRow>
        {
            /// <summary>
            /// Vats, last of the tables: string Code and Name columns, filled from Vats with SELECT
            /// *.
            /// </summary>
            public VatsDataTable()
            {
                // The set's Vats property finds the table under this name.
                TableName = "Vats";
                Columns.Add("Code", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Rows.Count, which still counts Deleted rows until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            public VatsRow this[int index]
            {
                get { return (VatsRow)Rows[index]; }
            }

            public VatsRow NewVatsRow()
            {
                return (VatsRow)NewRow();
            }

            public void AddVatsRow(VatsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Clone and Copy create the copy through this, so it stays a VatsDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new VatsDataTable();
            }

            /// <summary>
            /// Rows built here, new or filled, are VatsRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new VatsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(VatsRow);
            }
        }

        public partial class VatsRow : DataRow
        {
            internal VatsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Vats' is DBNull.", null);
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

            public string Name
            {
                get
                {
                    // DBNull Name throws StrongTypingException; use IsNameNull first.
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Vats' is DBNull.", null);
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
                // Name becomes DBNull until a new value is assigned.
                this["Name"] = DBNull.Value;
            }
        }

    }
}

namespace BackOffice.DataSources.ProductsDataSetTableAdapters
{
    public partial class ColorGroupsTableAdapter : Component
    {
        /// <summary>
        /// The constructor turns ClearBeforeFill on, so by default each Fill replaces the table's
        /// rows rather than appending.
        /// </summary>
        public ColorGroupsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// The table defines no primary key, so with this false Fill appends. Filling twice from a
        /// source with 5 rows leaves 10 rows.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Cached connection used by the commands this adapter builds. It is null until Connection
        /// is first read or assigned.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.RemoteConnectionString on first read and reused
            // afterwards. The string is read only at creation, so a later change does not reach a
            // connection already cached.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            // Assigning replaces the cached connection for later commands. Assigning null makes
            // the next read build a new one.
            set { connection = value; }
        }

        /// <summary>
        /// Builds a command on Connection. The first argument holds either SQL text or a procedure
        /// name, told apart by its prefix.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Only text starting with "SELECT " in capitals with a trailing space runs as
            // CommandType.Text. "SELECT * FROM ColorGroups" is text, while a lower-case "select
            // ..." would be sent as a stored procedure name.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // A parameter with a null Value is sent by ADO.NET without a value. Replacing null
                // with DBNull.Value passes an explicit SQL NULL, while boxed value types such as
                // an int are never null and pass unchanged.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Shared by the public Fill overloads. Clear runs before the query, so if the query
        /// throws, a cleared table is left empty.
        /// </summary>
        private int Fill(ProductsDataSet.ColorGroupsDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it afterwards,
            // so callers need not open Connection. The adapter is disposed on return.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Returns the count of rows added or refreshed, 0 when the query returns none.
                // Result columns are matched by name; with the default MissingSchemaAction.Add,
                // any extra column SELECT * returns is added to the table untyped.
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Loads every row of ColorGroups into the given table; pass set.ColorGroups to fill a
        /// table inside a ProductsDataSet.
        /// </summary>
        public virtual int Fill(ProductsDataSet.ColorGroupsDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT * FROM ColorGroups"));
        }

        /// <summary>
        /// Returns a new standalone table not attached to any ProductsDataSet. It starts empty, so
        /// ClearBeforeFill changes nothing here.
        /// </summary>
        public virtual ProductsDataSet.ColorGroupsDataTable GetData()
        {
            ProductsDataSet.ColorGroupsDataTable dataTable = new ProductsDataSet.ColorGroupsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class CompositionsTableAdapter : Component
    {
        /// <summary>
        /// Same pattern as ColorGroupsTableAdapter: ClearBeforeFill starts true, the connection is
        /// lazy and cached, and Fill runs a SELECT through the private Fill.
        /// </summary>
        public CompositionsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The first read creates the connection from BOApp.RemoteConnectionString, and later
            // commands reuse that instance.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // "SELECT * FROM Compositions" starts with "SELECT ", so it runs as text. No
            // parameters are passed, and the loop below does nothing.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.CompositionsDataTable dataTable, SqlCommand command)
        {
            // With ClearBeforeFill off and no primary key, a second Fill duplicates every row
            // already present.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // The returned count is the number of rows the query delivered into the table.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.CompositionsDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT * FROM Compositions"));
        }

        /// <summary>
        /// Builds a fresh CompositionsDataTable, fills it and returns it; the caller owns the new
        /// table.
        /// </summary>
        public virtual ProductsDataSet.CompositionsDataTable GetData()
        {
            ProductsDataSet.CompositionsDataTable dataTable = new ProductsDataSet.CompositionsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class CustomsCodesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for CustomsCodes. The constructor defaults ClearBeforeFill to true so repeated
        /// fills replace rows.
        /// </summary>
        public CustomsCodesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            // Replacing the connection affects only commands built after the assignment.
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The prefix test decides between text and stored procedure; this adapter's query is
            // text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // Null parameter values become DBNull.Value so they reach SQL Server as NULL. This
                // adapter passes no parameters.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.CustomsCodesDataTable dataTable, SqlCommand command)
        {
            // The clear happens before the query, so a failing query leaves the table emptied.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.CustomsCodesDataTable dataTable)
        {
            // Reads the whole CustomsCodes source with SELECT * into the given table.
            return Fill(dataTable, CreateCommand("SELECT * FROM CustomsCodes"));
        }

        /// <summary>
        /// Returns a new table filled from the database and not part of any ProductsDataSet.
        /// </summary>
        public virtual ProductsDataSet.CustomsCodesDataTable GetData()
        {
            ProductsDataSet.CustomsCodesDataTable dataTable = new ProductsDataSet.CustomsCodesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class EventsTableAdapter : Component
    {
        /// <summary>
        /// Adapter for Events, with the shared pattern: lazy cached connection, SELECT text and
        /// ClearBeforeFill defaulting to true.
        /// </summary>
        public EventsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The ?? returns the cached connection when one exists and otherwise creates and
            // stores a new one.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Text starting with "SELECT " is sent as SQL; other strings are taken as stored
            // procedure names.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.EventsDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // The adapter opens a closed connection for the fill and closes it again afterwards.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.EventsDataTable dataTable)
        {
            // Column matching is by name: Code and Name from the result land in the typed columns.
            return Fill(dataTable, CreateCommand("SELECT * FROM Events"));
        }

        /// <summary>
        /// The new table is empty before Fill, so the clear step has nothing to remove.
        /// </summary>
        public virtual ProductsDataSet.EventsDataTable GetData()
        {
            ProductsDataSet.EventsDataTable dataTable = new ProductsDataSet.EventsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class LinkagesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for Linkages. ClearBeforeFill defaults to true.
        /// </summary>
        public LinkagesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The connection is built once per adapter instance, on first use.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Commands whose text begins with "SELECT " run as CommandType.Text, as this adapter's
            // query does.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.LinkagesDataTable dataTable, SqlCommand command)
        {
            // Skipping the clear appends rows, since the Linkages table has no key to merge on.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Returns how many rows the SELECT produced into the table.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.LinkagesDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT * FROM Linkages"));
        }

        /// <summary>
        /// Builds a new LinkagesDataTable and fills it; the table is not placed in any DataSet.
        /// </summary>
        public virtual ProductsDataSet.LinkagesDataTable GetData()
        {
            ProductsDataSet.LinkagesDataTable dataTable = new ProductsDataSet.LinkagesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class MaterialsTableAdapter : Component
    {
        /// <summary>
        /// Adapter for Materials, on the same lazy-connection and clear-then-fill pattern.
        /// </summary>
        public MaterialsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            // Setting Connection lets the caller share one connection among several adapters.
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // The null-to-DBNull swap makes a null value an explicit SQL NULL.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.MaterialsDataTable dataTable, SqlCommand command)
        {
            // Runs only when ClearBeforeFill is true, its default from the constructor.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.MaterialsDataTable dataTable)
        {
            // Reads every Materials row, with the columns the source defines, into the given
            // table.
            return Fill(dataTable, CreateCommand("SELECT * FROM Materials"));
        }

        public virtual ProductsDataSet.MaterialsDataTable GetData()
        {
            // A new table filled here is independent of the set's Materials table.
            ProductsDataSet.MaterialsDataTable dataTable = new ProductsDataSet.MaterialsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class OriginCountriesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for OriginCountries, with ClearBeforeFill defaulting to true.
        /// </summary>
        public OriginCountriesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Reads BOApp.RemoteConnectionString only when the cached connection is null.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // "SELECT * FROM OriginCountries" is recognised as text by its prefix.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.OriginCountriesDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Fill opens and closes the connection itself when it finds it closed.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Columns in the result without a typed counterpart are added to the table as new
                // columns.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.OriginCountriesDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT * FROM OriginCountries"));
        }

        /// <summary>
        /// Returns a fresh, filled OriginCountriesDataTable.
        /// </summary>
        public virtual ProductsDataSet.OriginCountriesDataTable GetData()
        {
            ProductsDataSet.OriginCountriesDataTable dataTable = new ProductsDataSet.OriginCountriesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class PriceListsTableAdapter : Component
    {
        /// <summary>
        /// Adapter for PriceLists. It is the only adapter here that calls a stored procedure,
        /// BOGetUserPriceLists, with a store id and a user id.
        /// </summary>
        public PriceListsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Creates the connection on first read from BOApp.RemoteConnectionString and keeps it
            // for later calls.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // "BOGetUserPriceLists" does not start with "SELECT ", so the command type becomes
            // StoredProcedure and the name is executed as a procedure.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // storeId and userId are boxed value types and never null, so both parameters
                // reach the procedure with their values. The DBNull swap only matters for a null
                // Value.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.PriceListsDataTable dataTable, SqlCommand command)
        {
            // The clear happens before the procedure runs, so if the call fails the table stays
            // empty.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Matches the procedure's result columns to PricelistId and Name by name. The int
                // column expects an integer result.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.PriceListsDataTable dataTable, int storeId, System.Guid userId)
        {
            return Fill(dataTable, CreateCommand("BOGetUserPriceLists", new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }, new SqlParameter("@UserId", SqlDbType.UniqueIdentifier) { Value = userId }));
        }

        /// <summary>
        /// Builds a new table and fills it for the given store and user; the table is not part of
        /// any ProductsDataSet.
        /// </summary>
        public virtual ProductsDataSet.PriceListsDataTable GetData(int storeId, System.Guid userId)
        {
            ProductsDataSet.PriceListsDataTable dataTable = new ProductsDataSet.PriceListsDataTable();
            Fill(dataTable, storeId, userId);
            return dataTable;
        }
    }

    public partial class ProducerLinesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProducerLines, on the shared pattern with ClearBeforeFill defaulting to
        /// true.
        /// </summary>
        public ProducerLinesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The connection is shared by the commands of this adapter instance, not across
            // adapters.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The query is plain SELECT text, so it runs as CommandType.Text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProducerLinesDataTable dataTable, SqlCommand command)
        {
            // Without the clear, rows from repeated fills accumulate, since no key is defined.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProducerLinesDataTable dataTable)
        {
            // Reads ProducerLines, not ProducerLinesView, which has its own adapter.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProducerLines"));
        }

        /// <summary>
        /// Returns a standalone filled table.
        /// </summary>
        public virtual ProductsDataSet.ProducerLinesDataTable GetData()
        {
            ProductsDataSet.ProducerLinesDataTable dataTable = new ProductsDataSet.ProducerLinesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProducerLinesViewTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProducerLinesView. It has its own connection cache and ClearBeforeFill flag,
        /// separate from ProducerLinesTableAdapter.
        /// </summary>
        public ProducerLinesViewTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily and then reused for this adapter's commands.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The prefix test makes this query text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProducerLinesViewDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // The connection is opened for the duration of the fill if it was closed.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProducerLinesViewDataTable dataTable)
        {
            // Selects all rows and columns of ProducerLinesView into the given table.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProducerLinesView"));
        }

        /// <summary>
        /// A fresh table owned by the caller.
        /// </summary>
        public virtual ProductsDataSet.ProducerLinesViewDataTable GetData()
        {
            ProductsDataSet.ProducerLinesViewDataTable dataTable = new ProductsDataSet.ProducerLinesViewDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes0TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes0. The nine other attribute adapters follow with only the
        /// table and query name changed.
        /// </summary>
        public ProductAttributes0TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The cached connection is created from BOApp.RemoteConnectionString on first use.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Text queries are detected by their "SELECT " prefix.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes0DataTable dataTable, SqlCommand command)
        {
            // Clearing first means the table mirrors the latest query result.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes0DataTable dataTable)
        {
            // Reads ProductAttributes0; each numbered adapter reads only its own source.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes0"));
        }

        /// <summary>
        /// Returns a new filled table.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes0DataTable GetData()
        {
            ProductsDataSet.ProductAttributes0DataTable dataTable = new ProductsDataSet.ProductAttributes0DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes1TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes1, the same as the other attribute adapters apart from its
        /// table name.
        /// </summary>
        public ProductAttributes1TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // One connection per adapter instance, made on demand.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // Null values become DBNull.Value. The attribute queries pass no parameters.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes1DataTable dataTable, SqlCommand command)
        {
            // Set ClearBeforeFill false to append instead of replace.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes1DataTable dataTable)
        {
            // Pulls all ProductAttributes1 rows.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes1"));
        }

        /// <summary>
        /// The table returned here is not attached to any ProductsDataSet.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes1DataTable GetData()
        {
            ProductsDataSet.ProductAttributes1DataTable dataTable = new ProductsDataSet.ProductAttributes1DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes2TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes2, with ClearBeforeFill defaulting to true.
        /// </summary>
        public ProductAttributes2TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // A caller-assigned connection takes precedence over creating one.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The query begins with "SELECT ", so it is sent as text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes2DataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // The adapter object is disposed after the fill; the connection remains cached.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes2DataTable dataTable)
        {
            // Fills the given table from ProductAttributes2.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes2"));
        }

        /// <summary>
        /// Returns a freshly filled table.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes2DataTable GetData()
        {
            ProductsDataSet.ProductAttributes2DataTable dataTable = new ProductsDataSet.ProductAttributes2DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes3TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes3 on the shared pattern.
        /// </summary>
        public ProductAttributes3TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The connection is built once and reused by this adapter's commands.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Commands not starting with "SELECT " would run as stored procedures; this one is
            // text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes3DataTable dataTable, SqlCommand command)
        {
            // With the default setting, the table is emptied before each fill.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes3DataTable dataTable)
        {
            // Reads every row of ProductAttributes3.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes3"));
        }

        /// <summary>
        /// Creates, fills and returns a new table.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes3DataTable GetData()
        {
            ProductsDataSet.ProductAttributes3DataTable dataTable = new ProductsDataSet.ProductAttributes3DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes4TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes4, with a lazy connection and ClearBeforeFill defaulting to
        /// true.
        /// </summary>
        public ProductAttributes4TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // First access creates the connection; later accesses return the same object.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The query is text, detected by its prefix.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes4DataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Fill handles opening and closing a closed connection.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes4DataTable dataTable)
        {
            // Loads all ProductAttributes4 rows into the given table.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes4"));
        }

        /// <summary>
        /// The returned table belongs to the caller and to no DataSet.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes4DataTable GetData()
        {
            ProductsDataSet.ProductAttributes4DataTable dataTable = new ProductsDataSet.ProductAttributes4DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes5TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes5, the same pattern as the other attribute adapters.
        /// </summary>
        public ProductAttributes5TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Lazily creates and caches the connection.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // A null Value turns into DBNull.Value before the parameter is added.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes5DataTable dataTable, SqlCommand command)
        {
            // If the query throws after this clear, the table remains empty.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes5DataTable dataTable)
        {
            // Selects every ProductAttributes5 row.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes5"));
        }

        /// <summary>
        /// Returns a fresh table filled from the database.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes5DataTable GetData()
        {
            ProductsDataSet.ProductAttributes5DataTable dataTable = new ProductsDataSet.ProductAttributes5DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes6TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes6, with ClearBeforeFill defaulting to true.
        /// </summary>
        public ProductAttributes6TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The cached connection is reused across fills of this adapter.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Prefix "SELECT " selects CommandType.Text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes6DataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // The adapter opens the connection if needed and closes it afterwards.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes6DataTable dataTable)
        {
            // Reads all ProductAttributes6 rows.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes6"));
        }

        /// <summary>
        /// New standalone table.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes6DataTable GetData()
        {
            ProductsDataSet.ProductAttributes6DataTable dataTable = new ProductsDataSet.ProductAttributes6DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes7TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes7 on the shared pattern.
        /// </summary>
        public ProductAttributes7TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created from BOApp.RemoteConnectionString only when nothing is cached.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // This query is text; only non-SELECT strings run as procedures.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes7DataTable dataTable, SqlCommand command)
        {
            // Replaces rather than appends while ClearBeforeFill stays true.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes7DataTable dataTable)
        {
            // Fills from ProductAttributes7.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes7"));
        }

        /// <summary>
        /// Creates, fills and returns a new table.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes7DataTable GetData()
        {
            ProductsDataSet.ProductAttributes7DataTable dataTable = new ProductsDataSet.ProductAttributes7DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes8TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes8, with ClearBeforeFill defaulting to true.
        /// </summary>
        public ProductAttributes8TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // One lazily made connection per adapter.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Text command detected by the "SELECT " prefix.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes8DataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Returns the number of rows placed in the table.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes8DataTable dataTable)
        {
            // Reads all ProductAttributes8 rows.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes8"));
        }

        /// <summary>
        /// The table returned is independent of any DataSet.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes8DataTable GetData()
        {
            ProductsDataSet.ProductAttributes8DataTable dataTable = new ProductsDataSet.ProductAttributes8DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductAttributes9TableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductAttributes9, last of the numbered attribute adapters.
        /// </summary>
        public ProductAttributes9TableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Lazily creates and caches the connection.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The query is sent as SQL text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductAttributes9DataTable dataTable, SqlCommand command)
        {
            // Clearing keeps the table equal to the latest result.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductAttributes9DataTable dataTable)
        {
            // Pulls every ProductAttributes9 row.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductAttributes9"));
        }

        /// <summary>
        /// Returns a freshly filled table.
        /// </summary>
        public virtual ProductsDataSet.ProductAttributes9DataTable GetData()
        {
            ProductsDataSet.ProductAttributes9DataTable dataTable = new ProductsDataSet.ProductAttributes9DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductColorsViewTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductColorsView, with ClearBeforeFill defaulting to true.
        /// </summary>
        public ProductColorsViewTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // The connection is made on first use and then reused.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Text command, recognised by its prefix.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductColorsViewDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Fill opens a closed connection and closes it when done.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductColorsViewDataTable dataTable)
        {
            // Reads all rows and columns of ProductColorsView.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductColorsView"));
        }

        /// <summary>
        /// Standalone filled table for the caller.
        /// </summary>
        public virtual ProductsDataSet.ProductColorsViewDataTable GetData()
        {
            ProductsDataSet.ProductColorsViewDataTable dataTable = new ProductsDataSet.ProductColorsViewDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductContainersTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductContainers. Its query names its columns, unlike the SELECT * queries
        /// elsewhere.
        /// </summary>
        public ProductContainersTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Lazily created from BOApp.RemoteConnectionString and cached.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The explicit column list still begins with "SELECT ", so it runs as text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductContainersDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Values are placed by column name, which is why the query aliases Code.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductContainersDataTable dataTable)
        {
            // Selects only ProductContainerId and Code, renaming Code to Container so it fills the
            // typed Container column. Without the alias, the adapter would add a new Code column
            // and leave Container DBNull.
            return Fill(dataTable, CreateCommand("SELECT ProductContainerId, Code AS Container FROM ProductContainers"));
        }

        /// <summary>
        /// Returns a new table with the Guid ids and containers loaded.
        /// </summary>
        public virtual ProductsDataSet.ProductContainersDataTable GetData()
        {
            ProductsDataSet.ProductContainersDataTable dataTable = new ProductsDataSet.ProductContainersDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductFamiliesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductFamilies on the shared pattern.
        /// </summary>
        public ProductFamiliesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // One connection per adapter instance, created when first needed.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The SELECT prefix makes this a text command.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductFamiliesDataTable dataTable, SqlCommand command)
        {
            // Appending instead of clearing would duplicate rows, since there is no key.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductFamiliesDataTable dataTable)
        {
            // Reads ProductFamilies; ProductFamilyView has its own adapter.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductFamilies"));
        }

        /// <summary>
        /// Returns a fresh filled table.
        /// </summary>
        public virtual ProductsDataSet.ProductFamiliesDataTable GetData()
        {
            ProductsDataSet.ProductFamiliesDataTable dataTable = new ProductsDataSet.ProductFamiliesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductFamilyViewTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductFamilyView, with ClearBeforeFill defaulting to true.
        /// </summary>
        public ProductFamilyViewTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created on demand and cached.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Sent as SQL text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductFamilyViewDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Opening and closing of a closed connection is left to the SqlDataAdapter.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductFamilyViewDataTable dataTable)
        {
            // Selects every row of ProductFamilyView.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductFamilyView"));
        }

        /// <summary>
        /// New table owned by the caller.
        /// </summary>
        public virtual ProductsDataSet.ProductFamilyViewDataTable GetData()
        {
            ProductsDataSet.ProductFamilyViewDataTable dataTable = new ProductsDataSet.ProductFamilyViewDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductGroupsTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductGroups on the shared pattern.
        /// </summary>
        public ProductGroupsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Lazily built connection, reused by later commands.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Prefix test: text for SELECT queries, procedure otherwise.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductGroupsDataTable dataTable, SqlCommand command)
        {
            // Default behaviour empties the table before loading.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductGroupsDataTable dataTable)
        {
            // Reads every ProductGroups row.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductGroups"));
        }

        /// <summary>
        /// Returns a freshly filled standalone table.
        /// </summary>
        public virtual ProductsDataSet.ProductGroupsDataTable GetData()
        {
            ProductsDataSet.ProductGroupsDataTable dataTable = new ProductsDataSet.ProductGroupsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductSizesViewTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductSizesView, with ClearBeforeFill defaulting to true.
        /// </summary>
        public ProductSizesViewTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Connection made from BOApp.RemoteConnectionString on first use.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The query is text by its prefix.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductSizesViewDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Returns the row count the view delivered.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductSizesViewDataTable dataTable)
        {
            // Reads all of ProductSizesView.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductSizesView"));
        }

        /// <summary>
        /// Fresh table returned to the caller.
        /// </summary>
        public virtual ProductsDataSet.ProductSizesViewDataTable GetData()
        {
            ProductsDataSet.ProductSizesViewDataTable dataTable = new ProductsDataSet.ProductSizesViewDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductSubfamiliesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductSubfamilies on the shared pattern.
        /// </summary>
        public ProductSubfamiliesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Creates the connection once per adapter.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Text command.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductSubfamiliesDataTable dataTable, SqlCommand command)
        {
            // A failing query after this clear leaves the table empty.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductSubfamiliesDataTable dataTable)
        {
            // Loads every ProductSubfamilies row.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductSubfamilies"));
        }

        /// <summary>
        /// Returns a new filled table.
        /// </summary>
        public virtual ProductsDataSet.ProductSubfamiliesDataTable GetData()
        {
            ProductsDataSet.ProductSubfamiliesDataTable dataTable = new ProductsDataSet.ProductSubfamiliesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductTypesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductTypes, with ClearBeforeFill defaulting to true.
        /// </summary>
        public ProductTypesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Lazily created, cached connection.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // SELECT text is sent as CommandType.Text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductTypesDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // The connection is opened for the fill if closed and closed afterwards.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductTypesDataTable dataTable)
        {
            // Reads every ProductTypes row.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductTypes"));
        }

        /// <summary>
        /// Standalone table for the caller.
        /// </summary>
        public virtual ProductsDataSet.ProductTypesDataTable GetData()
        {
            ProductsDataSet.ProductTypesDataTable dataTable = new ProductsDataSet.ProductTypesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ProductsViewTableAdapter : Component
    {
        /// <summary>
        /// Adapter for ProductsView on the shared pattern.
        /// </summary>
        public ProductsViewTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // First read builds the connection; later reads reuse it.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Prefix "SELECT " marks the query as text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ProductsViewDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Columns beyond Code and Name in the view's result are added to the table
                // untyped.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ProductsViewDataTable dataTable)
        {
            // Reads every row and column of ProductsView.
            return Fill(dataTable, CreateCommand("SELECT * FROM ProductsView"));
        }

        /// <summary>
        /// Returns a new filled table.
        /// </summary>
        public virtual ProductsDataSet.ProductsViewDataTable GetData()
        {
            ProductsDataSet.ProductsViewDataTable dataTable = new ProductsDataSet.ProductsViewDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class SeasonalitiesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for Seasonalities, with ClearBeforeFill defaulting to true.
        /// </summary>
        public SeasonalitiesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Connection created lazily and kept.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Runs as text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.SeasonalitiesDataTable dataTable, SqlCommand command)
        {
            // Clearing first keeps the table equal to the latest result.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.SeasonalitiesDataTable dataTable)
        {
            // Reads all Seasonalities rows.
            return Fill(dataTable, CreateCommand("SELECT * FROM Seasonalities"));
        }

        /// <summary>
        /// Returns a freshly filled table.
        /// </summary>
        public virtual ProductsDataSet.SeasonalitiesDataTable GetData()
        {
            ProductsDataSet.SeasonalitiesDataTable dataTable = new ProductsDataSet.SeasonalitiesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class SeasonsTableAdapter : Component
    {
        /// <summary>
        /// Adapter for Seasons on the shared pattern.
        /// </summary>
        public SeasonsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // One lazily made connection per adapter.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Text command by prefix.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.SeasonsDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Fill handles opening a closed connection.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.SeasonsDataTable dataTable)
        {
            // Reads every row of Seasons.
            return Fill(dataTable, CreateCommand("SELECT * FROM Seasons"));
        }

        /// <summary>
        /// New standalone table.
        /// </summary>
        public virtual ProductsDataSet.SeasonsDataTable GetData()
        {
            ProductsDataSet.SeasonsDataTable dataTable = new ProductsDataSet.SeasonsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class SizeClassesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for SizeClasses, with ClearBeforeFill defaulting to true.
        /// </summary>
        public SizeClassesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created from BOApp.RemoteConnectionString on first read.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Sent as SQL text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.SizeClassesDataTable dataTable, SqlCommand command)
        {
            // With the flag off, rows from repeated fills pile up.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.SizeClassesDataTable dataTable)
        {
            // Loads all SizeClasses rows.
            return Fill(dataTable, CreateCommand("SELECT * FROM SizeClasses"));
        }

        /// <summary>
        /// Returns a fresh filled table.
        /// </summary>
        public virtual ProductsDataSet.SizeClassesDataTable GetData()
        {
            ProductsDataSet.SizeClassesDataTable dataTable = new ProductsDataSet.SizeClassesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class ThemesTableAdapter : Component
    {
        /// <summary>
        /// Adapter for Themes on the shared pattern.
        /// </summary>
        public ThemesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Connection built once and reused.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The query is text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.ThemesDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // The SqlDataAdapter is disposed after use; the cached connection stays.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.ThemesDataTable dataTable)
        {
            // Reads every Themes row.
            return Fill(dataTable, CreateCommand("SELECT * FROM Themes"));
        }

        /// <summary>
        /// Returns a new filled table.
        /// </summary>
        public virtual ProductsDataSet.ThemesDataTable GetData()
        {
            ProductsDataSet.ThemesDataTable dataTable = new ProductsDataSet.ThemesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class UnitsOfMeasureTableAdapter : Component
    {
        /// <summary>
        /// Adapter for UnitsOfMeasure, with ClearBeforeFill defaulting to true.
        /// </summary>
        public UnitsOfMeasureTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Lazily created connection.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // SELECT text runs as CommandType.Text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.UnitsOfMeasureDataTable dataTable, SqlCommand command)
        {
            // Empties the table before loading while ClearBeforeFill is true.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.UnitsOfMeasureDataTable dataTable)
        {
            // Reads all UnitsOfMeasure rows.
            return Fill(dataTable, CreateCommand("SELECT * FROM UnitsOfMeasure"));
        }

        /// <summary>
        /// Standalone filled table.
        /// </summary>
        public virtual ProductsDataSet.UnitsOfMeasureDataTable GetData()
        {
            ProductsDataSet.UnitsOfMeasureDataTable dataTable = new ProductsDataSet.UnitsOfMeasureDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class VatsTableAdapter : Component
    {
        /// <summary>
        /// Adapter for Vats, the last of the shared-pattern adapters: lazy connection, SELECT text
        /// and ClearBeforeFill defaulting to true.
        /// </summary>
        public VatsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        public bool ClearBeforeFill { get; set; }

        private SqlConnection connection;

        public SqlConnection Connection
        {
            // First read creates the connection from BOApp.RemoteConnectionString; later reads
            // return it.
            get { return connection ?? (connection = new SqlConnection(BOApp.RemoteConnectionString)); }
            set { connection = value; }
        }

        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The prefix makes this a text command.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private int Fill(ProductsDataSet.VatsDataTable dataTable, SqlCommand command)
        {
            // If the query throws after this clear, the table stays empty.
            if (ClearBeforeFill)
                dataTable.Clear();
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                // Returns the number of Vats rows loaded.
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(ProductsDataSet.VatsDataTable dataTable)
        {
            // Reads every row of Vats into the given table; pass set.Vats to fill the set's own
            // table.
            return Fill(dataTable, CreateCommand("SELECT * FROM Vats"));
        }

        /// <summary>
        /// Returns a new table, filled and independent of any ProductsDataSet.
        /// </summary>
        public virtual ProductsDataSet.VatsDataTable GetData()
        {
            ProductsDataSet.VatsDataTable dataTable = new ProductsDataSet.VatsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

}
