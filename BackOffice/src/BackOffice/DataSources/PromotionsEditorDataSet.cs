// Typed DataSet PromotionsEditorDataSet, written by hand from its callers (its designer file is not in the tree): the tables,
// columns and methods the screens use; the adapters call the stored procedures their names show.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace BackOffice.DataSources
{
    public partial class PromotionsEditorDataSet : DataSet
    {
        /// <summary>
        /// Builds the whole schema in memory. Each of the nine tables is created empty with its
        /// columns and added under its own TableName. No relations, keys or constraints link the
        /// tables, so a PromotionId in the stores or products table is never checked against the
        /// headers or Promotions table. A caller gets a complete but empty set here and fills each
        /// table separately through the adapter of the same name further down.
        /// </summary>
        public PromotionsEditorDataSet()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML with WriteXml or ReadXml, so changing it changes the shape of that XML.
            DataSetName = "PromotionsEditorDataSet";
            // Each table constructor assigns its own TableName, and the typed properties below
            // find tables by that exact string. The order of these Add calls only sets the order
            // of Tables when it is enumerated or indexed by position. Adding two tables with the
            // same name would throw DuplicateNameException; the nine names here are all distinct.
            Tables.Add(new BOPromoEditorGetPromotionsHeadersDataTable());
            Tables.Add(new BOPromoEditorGetPromotionsStoresDataTable());
            Tables.Add(new BOPromoEditorGetActivePromoProductsDataTable());
            Tables.Add(new PromotionsDataTable());
            Tables.Add(new PromotionTypesDataTable());
            Tables.Add(new FidelityCardTypesDataTable());
            Tables.Add(new CountriesDataTable());
            // The two voucher generator tables are separate instances with the same three columns,
            // so filling one never changes the rows of the other.
            Tables.Add(new BOPromoEditorGetVoucherGeneratorsDataTable());
            Tables.Add(new BOPromoEditorGetVoucherGeneratorsByCategoryDataTable());
        }

        /// <summary>
        /// Finds the table by name and casts it. DataTableCollection returns null for an unknown
        /// name, and casting null succeeds. If a table's constructor ever stops assigning the same
        /// TableName, this property returns null instead of throwing, and the caller fails later
        /// with a NullReferenceException.
        /// </summary>
        public BOPromoEditorGetPromotionsHeadersDataTable BOPromoEditorGetPromotionsHeaders
        {
            get { return (BOPromoEditorGetPromotionsHeadersDataTable)Tables["BOPromoEditorGetPromotionsHeaders"]; }
        }

        /// <summary>
        /// Same name lookup as the headers property. The table holds one row per store entry that
        /// the stores procedure returns for a single promotion.
        /// </summary>
        public BOPromoEditorGetPromotionsStoresDataTable BOPromoEditorGetPromotionsStores
        {
            get { return (BOPromoEditorGetPromotionsStoresDataTable)Tables["BOPromoEditorGetPromotionsStores"]; }
        }

        /// <summary>
        /// Same name lookup. The table holds the products rows that
        /// BOPromoEditorGetActivePromoProductsTableAdapter loads for one promotion id.
        /// </summary>
        public BOPromoEditorGetActivePromoProductsDataTable BOPromoEditorGetActivePromoProducts
        {
            get { return (BOPromoEditorGetActivePromoProductsDataTable)Tables["BOPromoEditorGetActivePromoProducts"]; }
        }

        /// <summary>
        /// The table name "Promotions" differs from the procedure that fills it
        /// (BOPromoEditorGetPromotionById), so the lookup string must follow TableName and not the
        /// procedure name.
        /// </summary>
        public PromotionsDataTable Promotions
        {
            get { return (PromotionsDataTable)Tables["Promotions"]; }
        }

        /// <summary>
        /// PromotionTypes, FidelityCardTypes and Countries are filled by inline SELECT statements
        /// in their adapters, not by stored procedures, and take no parameters.
        /// </summary>
        public PromotionTypesDataTable PromotionTypes
        {
            get { return (PromotionTypesDataTable)Tables["PromotionTypes"]; }
        }

        public FidelityCardTypesDataTable FidelityCardTypes
        {
            get { return (FidelityCardTypesDataTable)Tables["FidelityCardTypes"]; }
        }

        public CountriesDataTable Countries
        {
            get { return (CountriesDataTable)Tables["Countries"]; }
        }

        /// <summary>
        /// Filled per store id by its adapter. The ByCategory table below has the same columns but
        /// is filled by a different procedure that also takes a category.
        /// </summary>
        public BOPromoEditorGetVoucherGeneratorsDataTable BOPromoEditorGetVoucherGenerators
        {
            get { return (BOPromoEditorGetVoucherGeneratorsDataTable)Tables["BOPromoEditorGetVoucherGenerators"]; }
        }

        public BOPromoEditorGetVoucherGeneratorsByCategoryDataTable BOPromoEditorGetVoucherGeneratorsByCategory
        {
            get { return (BOPromoEditorGetVoucherGeneratorsByCategoryDataTable)Tables["BOPromoEditorGetVoucherGeneratorsByCategory"]; }
        }

        public partial class BOPromoEditorGetPromotionsHeadersDataTable : TypedTableBase<BOPromoEditorGetPromotionsHeadersRow>
        {
            /// <summary>
            /// Defines the header columns with default settings, so every column allows DBNull,
            /// none has a default value, and the table has no primary key. Without a key,
            /// SqlDataAdapter.Fill can only append rows; that is why the adapter clears the table
            /// first when ClearBeforeFill is true. Fill maps result columns to these columns by
            /// name. A column the procedure returns that is not listed here is added at run time,
            /// because MissingSchemaAction defaults to Add. A listed column missing from the result
            /// stays DBNull in every row.
            /// </summary>
            public BOPromoEditorGetPromotionsHeadersDataTable()
            {
                // TableName must equal the string used by
                // PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeaders. That property finds
                // this table by name.
                TableName = "BOPromoEditorGetPromotionsHeaders";
                // Each name must match the procedure's result column exactly for Fill to place the
                // value here. If the procedure renames a column, this column stays DBNull and Fill
                // adds a second column under the new name.
                Columns.Add("PromotionId", typeof(int));
                Columns.Add("PromotionName", typeof(string));
                Columns.Add("Code", typeof(string));
                Columns.Add("ExternalPromotionCode", typeof(string));
                Columns.Add("PromotionType", typeof(string));
                Columns.Add("CountryCode", typeof(string));
                // StartDate and EndDate are typed DateTime, so the getters return a DateTime and
                // throw StrongTypingException on a NULL date instead of returning a default.
                Columns.Add("StartDate", typeof(System.DateTime));
                Columns.Add("EndDate", typeof(System.DateTime));
                // The two NxM quantities are typed int. The header row exposes them as int
                // properties with the same DBNull rule as every other column here.
                Columns.Add("NxMTotalProductQty", typeof(int));
                Columns.Add("NxMPromoProductQty", typeof(int));
                Columns.Add("EffectCategory", typeof(string));
                // ContainsAllProducts and IsExclusive are bool columns. A database NULL is kept as
                // DBNull, which is a third state besides true and false.
                Columns.Add("ContainsAllProducts", typeof(bool));
                Columns.Add("PriorityIndex", typeof(int));
                Columns.Add("IsExclusive", typeof(bool));
                // The money-like values are decimal, so they keep exact digits. For example, 9.99
                // read from the result comes back as 9.99m with no binary rounding.
                Columns.Add("ComboPrice", typeof(decimal));
                Columns.Add("ComboDiscountValue", typeof(decimal));
                // Of the six trigger step values that PromotionsDataTable defines, only step 1 is
                // part of this header table.
                Columns.Add("TriggerValueStep1", typeof(decimal));
            }

            /// <summary>
            /// Returns the DataColumn object itself, for use in Select filters, DataView sorting or
            /// binding. Columns[name] returns null when the name is not defined, so these accessors
            /// depend on the constructor's spelling.
            /// </summary>
            public DataColumn PromotionIdColumn
            {
                get { return Columns["PromotionId"]; }
            }

            public DataColumn PromotionNameColumn
            {
                get { return Columns["PromotionName"]; }
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn ExternalPromotionCodeColumn
            {
                get { return Columns["ExternalPromotionCode"]; }
            }

            public DataColumn PromotionTypeColumn
            {
                get { return Columns["PromotionType"]; }
            }

            public DataColumn CountryCodeColumn
            {
                get { return Columns["CountryCode"]; }
            }

            public DataColumn StartDateColumn
            {
                get { return Columns["StartDate"]; }
            }

            public DataColumn EndDateColumn
            {
                get { return Columns["EndDate"]; }
            }

            public DataColumn NxMTotalProductQtyColumn
            {
                get { return Columns["NxMTotalProductQty"]; }
            }

            public DataColumn NxMPromoProductQtyColumn
            {
                get { return Columns["NxMPromoProductQty"]; }
            }

            public DataColumn EffectCategoryColumn
            {
                get { return Columns["EffectCategory"]; }
            }

            public DataColumn ContainsAllProductsColumn
            {
                get { return Columns["ContainsAllProducts"]; }
            }

            public DataColumn PriorityIndexColumn
            {
                get { return Columns["PriorityIndex"]; }
            }

            public DataColumn IsExclusiveColumn
            {
                get { return Columns["IsExclusive"]; }
            }

            public DataColumn ComboPriceColumn
            {
                get { return Columns["ComboPrice"]; }
            }

            public DataColumn ComboDiscountValueColumn
            {
                get { return Columns["ComboDiscountValue"]; }
            }

            public DataColumn TriggerValueStep1Column
            {
                get { return Columns["TriggerValueStep1"]; }
            }

            /// <summary>
            /// Rows.Count also counts rows marked Deleted until AcceptChanges runs, so after a
            /// caller deletes rows in memory this number can be larger than the rows a grid shows.
            /// Right after Fill every row is Unchanged, because AcceptChangesDuringFill defaults to
            /// true.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// Valid indexes run from 0 to Count - 1; anything else makes Rows[index] throw
            /// IndexOutOfRangeException. The cast always succeeds because NewRowFromBuilder makes
            /// every row of this table a BOPromoEditorGetPromotionsHeadersRow.
            /// </summary>
            public BOPromoEditorGetPromotionsHeadersRow this[int index]
            {
                get { return (BOPromoEditorGetPromotionsHeadersRow)Rows[index]; }
            }

            /// <summary>
            /// NewRow goes through NewRowFromBuilder and returns a detached row whose columns all
            /// start as DBNull, since no column has a default. The row is not part of Rows, and
            /// Count does not change, until AddBOPromoEditorGetPromotionsHeadersRow is called.
            /// </summary>
            public BOPromoEditorGetPromotionsHeadersRow NewBOPromoEditorGetPromotionsHeadersRow()
            {
                return (BOPromoEditorGetPromotionsHeadersRow)NewRow();
            }

            /// <summary>
            /// Rows.Add attaches the row in the Added state. It throws ArgumentException if the row
            /// already belongs to this table or to another one. Use a row from
            /// NewBOPromoEditorGetPromotionsHeadersRow on this same table, because a row built by
            /// another table carries that table's columns.
            /// </summary>
            public void AddBOPromoEditorGetPromotionsHeadersRow(BOPromoEditorGetPromotionsHeadersRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// DataTable.Clone and Copy create the new table through this method, so the copy is
            /// again this typed class and the typed indexer and column accessors still work on it.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new BOPromoEditorGetPromotionsHeadersDataTable();
            }

            /// <summary>
            /// DataTable calls this for every row it creates, both in NewRow and while Fill loads
            /// result rows. That is what makes every row the typed class.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOPromoEditorGetPromotionsHeadersRow(builder);
            }

            /// <summary>
            /// Tells DataTable which row class to use when it builds row arrays, such as the array
            /// returned by Select. The array can therefore be cast to the typed row array.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BOPromoEditorGetPromotionsHeadersRow);
            }
        }

        public partial class BOPromoEditorGetPromotionsHeadersRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so callers outside the assembly cannot build a row
            /// directly. Rows come from the table's NewRow path or from Fill, through
            /// NewRowFromBuilder.
            /// </summary>
            internal BOPromoEditorGetPromotionsHeadersRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Every typed getter in this row follows the same pattern: a column holding DBNull
            /// makes the getter throw StrongTypingException instead of returning a default. A row
            /// fresh from NewBOPromoEditorGetPromotionsHeadersRow has DBNull everywhere, so reading
            /// PromotionId throws until a value is set; IsPromotionIdNull is the check to make
            /// first.
            /// </summary>
            public int PromotionId
            {
                get
                {
                    if (IsNull("PromotionId"))
                        throw new StrongTypingException("The value for column 'PromotionId' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (int)this["PromotionId"];
                }
                // The setter boxes the int into the column. On an Unchanged row this moves the row
                // state to Modified. On a detached row it only changes the proposed value.
                set { this["PromotionId"] = value; }
            }

            /// <summary>
            /// IsNull reads the current version of the column, so this returns true both for a NULL
            /// that came from the database and for a value cleared by SetPromotionIdNull.
            /// </summary>
            public bool IsPromotionIdNull()
            {
                return IsNull("PromotionId");
            }

            /// <summary>
            /// An int property cannot hold null, so this method is the only typed way to put the
            /// column back to DBNull.
            /// </summary>
            public void SetPromotionIdNull()
            {
                this["PromotionId"] = DBNull.Value;
            }

            /// <summary>
            /// String columns also throw on DBNull rather than returning null. A NULL name from the
            /// database therefore stays distinguishable from an empty string, but any read needs an
            /// IsPromotionNameNull check first.
            /// </summary>
            public string PromotionName
            {
                get
                {
                    if (IsNull("PromotionName"))
                        throw new StrongTypingException("The value for column 'PromotionName' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (string)this["PromotionName"];
                }
                set { this["PromotionName"] = value; }
            }

            public bool IsPromotionNameNull()
            {
                return IsNull("PromotionName");
            }

            public void SetPromotionNameNull()
            {
                this["PromotionName"] = DBNull.Value;
            }

            /// <summary>
            /// Same DBNull rule as PromotionName. Code and ExternalPromotionCode are separate
            /// columns, and one may be NULL while the other holds text.
            /// </summary>
            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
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

            /// <summary>
            /// For a header whose ExternalPromotionCode is NULL in the result,
            /// IsExternalPromotionCodeNull returns true and reading this property throws
            /// StrongTypingException. Binding code that reads every property needs to check first.
            /// </summary>
            public string ExternalPromotionCode
            {
                get
                {
                    if (IsNull("ExternalPromotionCode"))
                        throw new StrongTypingException("The value for column 'ExternalPromotionCode' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (string)this["ExternalPromotionCode"];
                }
                set { this["ExternalPromotionCode"] = value; }
            }

            public bool IsExternalPromotionCodeNull()
            {
                return IsNull("ExternalPromotionCode");
            }

            public void SetExternalPromotionCodeNull()
            {
                this["ExternalPromotionCode"] = DBNull.Value;
            }

            /// <summary>
            /// PromotionType here is a string column, while PromotionsRow stores the type as the
            /// int PromotionTypeId. Code moving between the two tables has to convert explicitly.
            /// </summary>
            public string PromotionType
            {
                get
                {
                    if (IsNull("PromotionType"))
                        throw new StrongTypingException("The value for column 'PromotionType' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (string)this["PromotionType"];
                }
                set { this["PromotionType"] = value; }
            }

            public bool IsPromotionTypeNull()
            {
                return IsNull("PromotionType");
            }

            public void SetPromotionTypeNull()
            {
                this["PromotionType"] = DBNull.Value;
            }

            /// <summary>
            /// CountryCode here is a string. PromotionsRow holds an int CountryId instead, and
            /// CountriesRow carries both, which makes it the table that connects the two forms by
            /// value.
            /// </summary>
            public string CountryCode
            {
                get
                {
                    if (IsNull("CountryCode"))
                        throw new StrongTypingException("The value for column 'CountryCode' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (string)this["CountryCode"];
                }
                set { this["CountryCode"] = value; }
            }

            public bool IsCountryCodeNull()
            {
                return IsNull("CountryCode");
            }

            public void SetCountryCodeNull()
            {
                this["CountryCode"] = DBNull.Value;
            }

            /// <summary>
            /// The cast unboxes to DateTime. The column type guarantees the stored value is a
            /// DateTime whenever it is not DBNull.
            /// </summary>
            public System.DateTime StartDate
            {
                get
                {
                    if (IsNull("StartDate"))
                        throw new StrongTypingException("The value for column 'StartDate' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (System.DateTime)this["StartDate"];
                }
                set { this["StartDate"] = value; }
            }

            public bool IsStartDateNull()
            {
                return IsNull("StartDate");
            }

            public void SetStartDateNull()
            {
                this["StartDate"] = DBNull.Value;
            }

            /// <summary>
            /// EndDate is independent of StartDate; nothing in this row checks that one comes
            /// before the other.
            /// </summary>
            public System.DateTime EndDate
            {
                get
                {
                    if (IsNull("EndDate"))
                        throw new StrongTypingException("The value for column 'EndDate' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (System.DateTime)this["EndDate"];
                }
                set { this["EndDate"] = value; }
            }

            public bool IsEndDateNull()
            {
                return IsNull("EndDate");
            }

            public void SetEndDateNull()
            {
                this["EndDate"] = DBNull.Value;
            }

            /// <summary>
            /// The NxM quantities are plain ints with no range check here. Zero or negative values
            /// from the result are stored as they come.
            /// </summary>
            public int NxMTotalProductQty
            {
                get
                {
                    if (IsNull("NxMTotalProductQty"))
                        throw new StrongTypingException("The value for column 'NxMTotalProductQty' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (int)this["NxMTotalProductQty"];
                }
                set { this["NxMTotalProductQty"] = value; }
            }

            public bool IsNxMTotalProductQtyNull()
            {
                return IsNull("NxMTotalProductQty");
            }

            public void SetNxMTotalProductQtyNull()
            {
                this["NxMTotalProductQty"] = DBNull.Value;
            }

            /// <summary>
            /// Same pattern as NxMTotalProductQty: it throws on DBNull, and
            /// SetNxMPromoProductQtyNull is the only typed way to clear it.
            /// </summary>
            public int NxMPromoProductQty
            {
                get
                {
                    if (IsNull("NxMPromoProductQty"))
                        throw new StrongTypingException("The value for column 'NxMPromoProductQty' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (int)this["NxMPromoProductQty"];
                }
                set { this["NxMPromoProductQty"] = value; }
            }

            public bool IsNxMPromoProductQtyNull()
            {
                return IsNull("NxMPromoProductQty");
            }

            public void SetNxMPromoProductQtyNull()
            {
                this["NxMPromoProductQty"] = DBNull.Value;
            }

            /// <summary>
            /// EffectCategory is free text in this table. Nothing here limits it to a fixed set of
            /// values.
            /// </summary>
            public string EffectCategory
            {
                get
                {
                    if (IsNull("EffectCategory"))
                        throw new StrongTypingException("The value for column 'EffectCategory' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (string)this["EffectCategory"];
                }
                set { this["EffectCategory"] = value; }
            }

            public bool IsEffectCategoryNull()
            {
                return IsNull("EffectCategory");
            }

            public void SetEffectCategoryNull()
            {
                this["EffectCategory"] = DBNull.Value;
            }

            /// <summary>
            /// A bool property cannot represent NULL, so a header whose ContainsAllProducts is NULL
            /// throws on read. IsContainsAllProductsNull separates that case from false.
            /// </summary>
            public bool ContainsAllProducts
            {
                get
                {
                    if (IsNull("ContainsAllProducts"))
                        throw new StrongTypingException("The value for column 'ContainsAllProducts' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (bool)this["ContainsAllProducts"];
                }
                set { this["ContainsAllProducts"] = value; }
            }

            public bool IsContainsAllProductsNull()
            {
                return IsNull("ContainsAllProducts");
            }

            public void SetContainsAllProductsNull()
            {
                this["ContainsAllProducts"] = DBNull.Value;
            }

            /// <summary>
            /// PriorityIndex is an int with no ordering applied by this class. Any sorting of
            /// headers by priority has to be done by the caller or in a DataView.
            /// </summary>
            public int PriorityIndex
            {
                get
                {
                    if (IsNull("PriorityIndex"))
                        throw new StrongTypingException("The value for column 'PriorityIndex' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (int)this["PriorityIndex"];
                }
                set { this["PriorityIndex"] = value; }
            }

            public bool IsPriorityIndexNull()
            {
                return IsNull("PriorityIndex");
            }

            public void SetPriorityIndexNull()
            {
                this["PriorityIndex"] = DBNull.Value;
            }

            /// <summary>
            /// IsExclusive follows the same three-state rule as ContainsAllProducts: true, false,
            /// or DBNull, which throws on read.
            /// </summary>
            public bool IsExclusive
            {
                get
                {
                    if (IsNull("IsExclusive"))
                        throw new StrongTypingException("The value for column 'IsExclusive' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (bool)this["IsExclusive"];
                }
                set { this["IsExclusive"] = value; }
            }

            public bool IsIsExclusiveNull()
            {
                return IsNull("IsExclusive");
            }

            public void SetIsExclusiveNull()
            {
                this["IsExclusive"] = DBNull.Value;
            }

            /// <summary>
            /// ComboPrice and ComboDiscountValue are independent decimal columns. Either, both or
            /// neither may be DBNull in a given row.
            /// </summary>
            public decimal ComboPrice
            {
                get
                {
                    if (IsNull("ComboPrice"))
                        throw new StrongTypingException("The value for column 'ComboPrice' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (decimal)this["ComboPrice"];
                }
                set { this["ComboPrice"] = value; }
            }

            public bool IsComboPriceNull()
            {
                return IsNull("ComboPrice");
            }

            public void SetComboPriceNull()
            {
                this["ComboPrice"] = DBNull.Value;
            }

            public decimal ComboDiscountValue
            {
                get
                {
                    if (IsNull("ComboDiscountValue"))
                        throw new StrongTypingException("The value for column 'ComboDiscountValue' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (decimal)this["ComboDiscountValue"];
                }
                set { this["ComboDiscountValue"] = value; }
            }

            public bool IsComboDiscountValueNull()
            {
                return IsNull("ComboDiscountValue");
            }

            public void SetComboDiscountValueNull()
            {
                this["ComboDiscountValue"] = DBNull.Value;
            }

            /// <summary>
            /// Only the first trigger step exists in the header table; the full set of six trigger
            /// and six effect steps is in PromotionsRow.
            /// </summary>
            public decimal TriggerValueStep1
            {
                get
                {
                    if (IsNull("TriggerValueStep1"))
                        throw new StrongTypingException("The value for column 'TriggerValueStep1' in table 'BOPromoEditorGetPromotionsHeaders' is DBNull.", null);
                    return (decimal)this["TriggerValueStep1"];
                }
                set { this["TriggerValueStep1"] = value; }
            }

            public bool IsTriggerValueStep1Null()
            {
                return IsNull("TriggerValueStep1");
            }

            public void SetTriggerValueStep1Null()
            {
                this["TriggerValueStep1"] = DBNull.Value;
            }
        }

        public partial class BOPromoEditorGetPromotionsStoresDataTable : TypedTableBase<BOPromoEditorGetPromotionsStoresRow>
        {
            /// <summary>
            /// Defines the per-store columns with default settings: all columns allow DBNull and
            /// there is no key, so a repeated Fill without clearing appends duplicate store rows.
            /// PromotionId is repeated on each row, but no relation links it to the header table.
            /// </summary>
            public BOPromoEditorGetPromotionsStoresDataTable()
            {
                // Must match the string used by
                // PromotionsEditorDataSet.BOPromoEditorGetPromotionsStores for the name lookup.
                TableName = "BOPromoEditorGetPromotionsStores";
                Columns.Add("PromotionId", typeof(int));
                Columns.Add("StoreId", typeof(int));
                Columns.Add("StoreCode", typeof(string));
                Columns.Add("StoreName", typeof(string));
                // The stores table has its own StartDate and EndDate columns, separate from the
                // header dates. The two sets can differ row by row, and nothing here compares
                // them.
                Columns.Add("StartDate", typeof(System.DateTime));
                Columns.Add("EndDate", typeof(System.DateTime));
                // TimeStart and TimeEnd are typed TimeSpan, so values from the result must be
                // convertible to TimeSpan.
                Columns.Add("TimeStart", typeof(System.TimeSpan));
                Columns.Add("TimeEnd", typeof(System.TimeSpan));
                Columns.Add("IsEnabled", typeof(bool));
                // DownloadTime is a DateTime like the two dates and follows the same DBNull rule.
                Columns.Add("DownloadTime", typeof(System.DateTime));
                // The seven WeekDayNEnabled columns are numbered 1 to 7. This class does not fix
                // which weekday any number stands for, so code mapping them to DayOfWeek defines
                // that itself.
                Columns.Add("WeekDay1Enabled", typeof(bool));
                Columns.Add("WeekDay2Enabled", typeof(bool));
                Columns.Add("WeekDay3Enabled", typeof(bool));
                Columns.Add("WeekDay4Enabled", typeof(bool));
                Columns.Add("WeekDay5Enabled", typeof(bool));
                Columns.Add("WeekDay6Enabled", typeof(bool));
                Columns.Add("WeekDay7Enabled", typeof(bool));
            }

            /// <summary>
            /// Column accessors return null for a missing name, just as the header table's
            /// accessors do.
            /// </summary>
            public DataColumn PromotionIdColumn
            {
                get { return Columns["PromotionId"]; }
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

            public DataColumn StartDateColumn
            {
                get { return Columns["StartDate"]; }
            }

            public DataColumn EndDateColumn
            {
                get { return Columns["EndDate"]; }
            }

            public DataColumn TimeStartColumn
            {
                get { return Columns["TimeStart"]; }
            }

            public DataColumn TimeEndColumn
            {
                get { return Columns["TimeEnd"]; }
            }

            public DataColumn IsEnabledColumn
            {
                get { return Columns["IsEnabled"]; }
            }

            public DataColumn DownloadTimeColumn
            {
                get { return Columns["DownloadTime"]; }
            }

            public DataColumn WeekDay1EnabledColumn
            {
                get { return Columns["WeekDay1Enabled"]; }
            }

            public DataColumn WeekDay2EnabledColumn
            {
                get { return Columns["WeekDay2Enabled"]; }
            }

            public DataColumn WeekDay3EnabledColumn
            {
                get { return Columns["WeekDay3Enabled"]; }
            }

            public DataColumn WeekDay4EnabledColumn
            {
                get { return Columns["WeekDay4Enabled"]; }
            }

            public DataColumn WeekDay5EnabledColumn
            {
                get { return Columns["WeekDay5Enabled"]; }
            }

            public DataColumn WeekDay6EnabledColumn
            {
                get { return Columns["WeekDay6Enabled"]; }
            }

            public DataColumn WeekDay7EnabledColumn
            {
                get { return Columns["WeekDay7Enabled"]; }
            }

            /// <summary>
            /// Counts rows marked Deleted as well, until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1. The cast holds because NewRowFromBuilder types
            /// every row.
            /// </summary>
            public BOPromoEditorGetPromotionsStoresRow this[int index]
            {
                get { return (BOPromoEditorGetPromotionsStoresRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with every column DBNull. It joins Rows only through
            /// AddBOPromoEditorGetPromotionsStoresRow.
            /// </summary>
            public BOPromoEditorGetPromotionsStoresRow NewBOPromoEditorGetPromotionsStoresRow()
            {
                return (BOPromoEditorGetPromotionsStoresRow)NewRow();
            }

            /// <summary>
            /// Throws ArgumentException if the row is already in a table. The added row's state is
            /// Added.
            /// </summary>
            public void AddBOPromoEditorGetPromotionsStoresRow(BOPromoEditorGetPromotionsStoresRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Used by Clone and Copy, so the copy keeps this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new BOPromoEditorGetPromotionsStoresDataTable();
            }

            /// <summary>
            /// Called for rows created by NewRow and for rows loaded by Fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOPromoEditorGetPromotionsStoresRow(builder);
            }

            /// <summary>
            /// Lets Select and other row array builders produce arrays of the typed row class.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BOPromoEditorGetPromotionsStoresRow);
            }
        }

        public partial class BOPromoEditorGetPromotionsStoresRow : DataRow
        {
            /// <summary>
            /// Internal constructor; rows are created only through the table's NewRowFromBuilder.
            /// </summary>
            internal BOPromoEditorGetPromotionsStoresRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull, as every getter in this row does. Check
            /// IsPromotionIdNull on rows that may lack it.
            /// </summary>
            public int PromotionId
            {
                get
                {
                    if (IsNull("PromotionId"))
                        throw new StrongTypingException("The value for column 'PromotionId' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (int)this["PromotionId"];
                }
                set { this["PromotionId"] = value; }
            }

            public bool IsPromotionIdNull()
            {
                return IsNull("PromotionId");
            }

            public void SetPromotionIdNull()
            {
                this["PromotionId"] = DBNull.Value;
            }

            /// <summary>
            /// StoreId is the integer id and StoreCode the text code. Either one can be DBNull on
            /// its own.
            /// </summary>
            public int StoreId
            {
                get
                {
                    if (IsNull("StoreId"))
                        throw new StrongTypingException("The value for column 'StoreId' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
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

            /// <summary>
            /// The string getters throw on DBNull instead of returning null, so a grid column bound
            /// through these properties needs rows without NULL codes.
            /// </summary>
            public string StoreCode
            {
                get
                {
                    if (IsNull("StoreCode"))
                        throw new StrongTypingException("The value for column 'StoreCode' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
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
            /// Same rule as StoreCode: a NULL StoreName throws on read.
            /// </summary>
            public string StoreName
            {
                get
                {
                    if (IsNull("StoreName"))
                        throw new StrongTypingException("The value for column 'StoreName' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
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
            /// The per-store StartDate has its own DBNull state, separate from the header row's
            /// StartDate.
            /// </summary>
            public System.DateTime StartDate
            {
                get
                {
                    if (IsNull("StartDate"))
                        throw new StrongTypingException("The value for column 'StartDate' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (System.DateTime)this["StartDate"];
                }
                set { this["StartDate"] = value; }
            }

            public bool IsStartDateNull()
            {
                return IsNull("StartDate");
            }

            public void SetStartDateNull()
            {
                this["StartDate"] = DBNull.Value;
            }

            /// <summary>
            /// No check here ties EndDate to StartDate.
            /// </summary>
            public System.DateTime EndDate
            {
                get
                {
                    if (IsNull("EndDate"))
                        throw new StrongTypingException("The value for column 'EndDate' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (System.DateTime)this["EndDate"];
                }
                set { this["EndDate"] = value; }
            }

            public bool IsEndDateNull()
            {
                return IsNull("EndDate");
            }

            public void SetEndDateNull()
            {
                this["EndDate"] = DBNull.Value;
            }

            /// <summary>
            /// The cast unboxes to TimeSpan. The column's type guarantees that whenever the value
            /// is not DBNull.
            /// </summary>
            public System.TimeSpan TimeStart
            {
                get
                {
                    if (IsNull("TimeStart"))
                        throw new StrongTypingException("The value for column 'TimeStart' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (System.TimeSpan)this["TimeStart"];
                }
                set { this["TimeStart"] = value; }
            }

            public bool IsTimeStartNull()
            {
                return IsNull("TimeStart");
            }

            public void SetTimeStartNull()
            {
                this["TimeStart"] = DBNull.Value;
            }

            /// <summary>
            /// TimeEnd is independent of TimeStart. The class does not check how the two compare,
            /// so a TimeEnd earlier than TimeStart is stored as given.
            /// </summary>
            public System.TimeSpan TimeEnd
            {
                get
                {
                    if (IsNull("TimeEnd"))
                        throw new StrongTypingException("The value for column 'TimeEnd' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (System.TimeSpan)this["TimeEnd"];
                }
                set { this["TimeEnd"] = value; }
            }

            public bool IsTimeEndNull()
            {
                return IsNull("TimeEnd");
            }

            public void SetTimeEndNull()
            {
                this["TimeEnd"] = DBNull.Value;
            }

            /// <summary>
            /// IsEnabled has three states: true, false, or DBNull, which throws on read. Check
            /// IsIsEnabledNull first.
            /// </summary>
            public bool IsEnabled
            {
                get
                {
                    if (IsNull("IsEnabled"))
                        throw new StrongTypingException("The value for column 'IsEnabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["IsEnabled"];
                }
                set { this["IsEnabled"] = value; }
            }

            public bool IsIsEnabledNull()
            {
                return IsNull("IsEnabled");
            }

            public void SetIsEnabledNull()
            {
                this["IsEnabled"] = DBNull.Value;
            }

            /// <summary>
            /// DownloadTime may be DBNull for stores that have none in the result;
            /// IsDownloadTimeNull tells that case apart before reading.
            /// </summary>
            public System.DateTime DownloadTime
            {
                get
                {
                    if (IsNull("DownloadTime"))
                        throw new StrongTypingException("The value for column 'DownloadTime' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (System.DateTime)this["DownloadTime"];
                }
                set { this["DownloadTime"] = value; }
            }

            public bool IsDownloadTimeNull()
            {
                return IsNull("DownloadTime");
            }

            public void SetDownloadTimeNull()
            {
                this["DownloadTime"] = DBNull.Value;
            }

            /// <summary>
            /// Each weekday flag is a separate nullable bool column. A row can have any mix of
            /// true, false and DBNull across the seven, and reading a DBNull flag throws.
            /// </summary>
            public bool WeekDay1Enabled
            {
                get
                {
                    if (IsNull("WeekDay1Enabled"))
                        throw new StrongTypingException("The value for column 'WeekDay1Enabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["WeekDay1Enabled"];
                }
                set { this["WeekDay1Enabled"] = value; }
            }

            /// <summary>
            /// Returns true for a NULL from the result and for a flag cleared with
            /// SetWeekDay1EnabledNull.
            /// </summary>
            public bool IsWeekDay1EnabledNull()
            {
                return IsNull("WeekDay1Enabled");
            }

            public void SetWeekDay1EnabledNull()
            {
                this["WeekDay1Enabled"] = DBNull.Value;
            }

            /// <summary>
            /// Same three-state rule as WeekDay1Enabled.
            /// </summary>
            public bool WeekDay2Enabled
            {
                get
                {
                    if (IsNull("WeekDay2Enabled"))
                        throw new StrongTypingException("The value for column 'WeekDay2Enabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["WeekDay2Enabled"];
                }
                set { this["WeekDay2Enabled"] = value; }
            }

            public bool IsWeekDay2EnabledNull()
            {
                return IsNull("WeekDay2Enabled");
            }

            public void SetWeekDay2EnabledNull()
            {
                this["WeekDay2Enabled"] = DBNull.Value;
            }

            public bool WeekDay3Enabled
            {
                get
                {
                    if (IsNull("WeekDay3Enabled"))
                        throw new StrongTypingException("The value for column 'WeekDay3Enabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["WeekDay3Enabled"];
                }
                set { this["WeekDay3Enabled"] = value; }
            }

            public bool IsWeekDay3EnabledNull()
            {
                return IsNull("WeekDay3Enabled");
            }

            public void SetWeekDay3EnabledNull()
            {
                this["WeekDay3Enabled"] = DBNull.Value;
            }

            public bool WeekDay4Enabled
            {
                get
                {
                    if (IsNull("WeekDay4Enabled"))
                        throw new StrongTypingException("The value for column 'WeekDay4Enabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["WeekDay4Enabled"];
                }
                set { this["WeekDay4Enabled"] = value; }
            }

            public bool IsWeekDay4EnabledNull()
            {
                return IsNull("WeekDay4Enabled");
            }

            public void SetWeekDay4EnabledNull()
            {
                this["WeekDay4Enabled"] = DBNull.Value;
            }

            public bool WeekDay5Enabled
            {
                get
                {
                    if (IsNull("WeekDay5Enabled"))
                        throw new StrongTypingException("The value for column 'WeekDay5Enabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["WeekDay5Enabled"];
                }
                set { this["WeekDay5Enabled"] = value; }
            }

            public bool IsWeekDay5EnabledNull()
            {
                return IsNull("WeekDay5Enabled");
            }

            public void SetWeekDay5EnabledNull()
            {
                this["WeekDay5Enabled"] = DBNull.Value;
            }

            public bool WeekDay6Enabled
            {
                get
                {
                    if (IsNull("WeekDay6Enabled"))
                        throw new StrongTypingException("The value for column 'WeekDay6Enabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["WeekDay6Enabled"];
                }
                set { this["WeekDay6Enabled"] = value; }
            }

            public bool IsWeekDay6EnabledNull()
            {
                return IsNull("WeekDay6Enabled");
            }

            public void SetWeekDay6EnabledNull()
            {
                this["WeekDay6Enabled"] = DBNull.Value;
            }

            /// <summary>
            /// The last of the seven flags; it follows the same DBNull rule as the others.
            /// </summary>
            public bool WeekDay7Enabled
            {
                get
                {
                    if (IsNull("WeekDay7Enabled"))
                        throw new StrongTypingException("The value for column 'WeekDay7Enabled' in table 'BOPromoEditorGetPromotionsStores' is DBNull.", null);
                    return (bool)this["WeekDay7Enabled"];
                }
                set { this["WeekDay7Enabled"] = value; }
            }

            public bool IsWeekDay7EnabledNull()
            {
                return IsNull("WeekDay7Enabled");
            }

            public void SetWeekDay7EnabledNull()
            {
                this["WeekDay7Enabled"] = DBNull.Value;
            }
        }

        public partial class BOPromoEditorGetActivePromoProductsDataTable : TypedTableBase<BOPromoEditorGetActivePromoProductsRow>
        {
            /// <summary>
            /// Five columns per product row, with default settings: every column allows DBNull, and
            /// there is no key, so a product appearing twice in the result gives two rows.
            /// </summary>
            public BOPromoEditorGetActivePromoProductsDataTable()
            {
                TableName = "BOPromoEditorGetActivePromoProducts";
                // PromotionId repeats the id passed to the adapter's Fill, assuming the procedure
                // returns it. No relation to the Promotions or header table enforces that.
                Columns.Add("PromotionId", typeof(int));
                Columns.Add("ProductId", typeof(int));
                // StyleId and ProductId are separate int columns, and either can be DBNull on its
                // own.
                Columns.Add("StyleId", typeof(int));
                Columns.Add("ProductCode", typeof(string));
                Columns.Add("Description", typeof(string));
            }

            /// <summary>
            /// Returns null if the column name in the constructor changes.
            /// </summary>
            public DataColumn PromotionIdColumn
            {
                get { return Columns["PromotionId"]; }
            }

            public DataColumn ProductIdColumn
            {
                get { return Columns["ProductId"]; }
            }

            public DataColumn StyleIdColumn
            {
                get { return Columns["StyleId"]; }
            }

            public DataColumn ProductCodeColumn
            {
                get { return Columns["ProductCode"]; }
            }

            public DataColumn DescriptionColumn
            {
                get { return Columns["Description"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1. The typed cast always holds.
            /// </summary>
            public BOPromoEditorGetActivePromoProductsRow this[int index]
            {
                get { return (BOPromoEditorGetActivePromoProductsRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with every column DBNull.
            /// </summary>
            public BOPromoEditorGetActivePromoProductsRow NewBOPromoEditorGetActivePromoProductsRow()
            {
                return (BOPromoEditorGetActivePromoProductsRow)NewRow();
            }

            /// <summary>
            /// Throws ArgumentException for a row already in a table.
            /// </summary>
            public void AddBOPromoEditorGetActivePromoProductsRow(BOPromoEditorGetActivePromoProductsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Makes Clone and Copy produce this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new BOPromoEditorGetActivePromoProductsDataTable();
            }

            /// <summary>
            /// Every row, including those loaded by Fill, is created here as the typed row.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOPromoEditorGetActivePromoProductsRow(builder);
            }

            /// <summary>
            /// Gives Select and similar calls arrays of the typed row class.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BOPromoEditorGetActivePromoProductsRow);
            }
        }

        public partial class BOPromoEditorGetActivePromoProductsRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached only through NewRowFromBuilder.
            /// </summary>
            internal BOPromoEditorGetActivePromoProductsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException when PromotionId is DBNull.
            /// </summary>
            public int PromotionId
            {
                get
                {
                    if (IsNull("PromotionId"))
                        throw new StrongTypingException("The value for column 'PromotionId' in table 'BOPromoEditorGetActivePromoProducts' is DBNull.", null);
                    return (int)this["PromotionId"];
                }
                set { this["PromotionId"] = value; }
            }

            public bool IsPromotionIdNull()
            {
                return IsNull("PromotionId");
            }

            public void SetPromotionIdNull()
            {
                this["PromotionId"] = DBNull.Value;
            }

            /// <summary>
            /// ProductId throws on DBNull; IsProductIdNull is the check to make first.
            /// </summary>
            public int ProductId
            {
                get
                {
                    if (IsNull("ProductId"))
                        throw new StrongTypingException("The value for column 'ProductId' in table 'BOPromoEditorGetActivePromoProducts' is DBNull.", null);
                    return (int)this["ProductId"];
                }
                set { this["ProductId"] = value; }
            }

            public bool IsProductIdNull()
            {
                return IsNull("ProductId");
            }

            public void SetProductIdNull()
            {
                this["ProductId"] = DBNull.Value;
            }

            /// <summary>
            /// Same rule as ProductId; a row may carry a StyleId without a ProductId or the
            /// reverse.
            /// </summary>
            public int StyleId
            {
                get
                {
                    if (IsNull("StyleId"))
                        throw new StrongTypingException("The value for column 'StyleId' in table 'BOPromoEditorGetActivePromoProducts' is DBNull.", null);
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

            /// <summary>
            /// ProductCode is a string, and a NULL code throws on read rather than returning null.
            /// </summary>
            public string ProductCode
            {
                get
                {
                    if (IsNull("ProductCode"))
                        throw new StrongTypingException("The value for column 'ProductCode' in table 'BOPromoEditorGetActivePromoProducts' is DBNull.", null);
                    return (string)this["ProductCode"];
                }
                set { this["ProductCode"] = value; }
            }

            public bool IsProductCodeNull()
            {
                return IsNull("ProductCode");
            }

            public void SetProductCodeNull()
            {
                this["ProductCode"] = DBNull.Value;
            }

            /// <summary>
            /// Description follows the same DBNull rule as ProductCode.
            /// </summary>
            public string Description
            {
                get
                {
                    if (IsNull("Description"))
                        throw new StrongTypingException("The value for column 'Description' in table 'BOPromoEditorGetActivePromoProducts' is DBNull.", null);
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
        }

        public partial class PromotionsDataTable : TypedTableBase<PromotionsRow>
        {
            /// <summary>
            /// Holds one promotion in full detail, in 38 columns that all allow DBNull and with no
            /// key. CountryId, PromotionTypeId and CardTypeId are plain ints; no DataRelation ties
            /// them to the Countries, PromotionTypes or FidelityCardTypes tables, so looking them
            /// up there means comparing values. The adapter fills this table for one store id and
            /// promotion id. Without clearing, a second fill adds a second row rather than
            /// replacing the first.
            /// </summary>
            public PromotionsDataTable()
            {
                // Must match the string used by PromotionsEditorDataSet.Promotions.
                TableName = "Promotions";
                Columns.Add("PromotionId", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Code", typeof(string));
                // CountryId holds the same kind of int as CountriesRow.CountryId, but nothing here
                // enforces that the value exists there.
                Columns.Add("CountryId", typeof(int));
                Columns.Add("PromotionTypeId", typeof(int));
                // CardTypeId has a different name from FidelityCardTypesRow.FidelityCardTypeId, so
                // name-based matching between the two does not happen on its own.
                Columns.Add("CardTypeId", typeof(int));
                Columns.Add("StartDate", typeof(System.DateTime));
                Columns.Add("EndDate", typeof(System.DateTime));
                Columns.Add("NxMTotalProductQty", typeof(int));
                Columns.Add("NxMPromoProductQty", typeof(int));
                // PromoMessage and InputType are free text; nothing in this class limits their
                // values.
                Columns.Add("PromoMessage", typeof(string));
                Columns.Add("InputType", typeof(string));
                Columns.Add("Frequency", typeof(int));
                Columns.Add("EffectCategory", typeof(string));
                Columns.Add("ContainsAllProducts", typeof(bool));
                Columns.Add("IsExclusive", typeof(bool));
                // ColorName is the one column whose getter returns null instead of throwing; see
                // the property in PromotionsRow.
                Columns.Add("ColorName", typeof(string));
                // EffectVoucherGeneratorId and TriggerVoucherGeneratorId are ints that can match
                // VoucherGeneratorId in the two voucher generator tables by value. No relation
                // enforces that.
                Columns.Add("EffectVoucherGeneratorId", typeof(int));
                Columns.Add("ComboPrice", typeof(decimal));
                Columns.Add("ComboDiscountValue", typeof(decimal));
                // ComboFidelityPoints is an int, unlike the two decimal combo columns before it.
                Columns.Add("ComboFidelityPoints", typeof(int));
                Columns.Add("TriggerQuantity", typeof(int));
                Columns.Add("PriorityIndex", typeof(int));
                Columns.Add("TriggerVoucherGeneratorId", typeof(int));
                Columns.Add("ApplyEffectMultipleTimes", typeof(bool));
                Columns.Add("IssueVoucherForTotalDiscountValue", typeof(bool));
                // The trigger values and the effect values come in six numbered steps each. Step N
                // of the trigger list and step N of the effect list are separate columns, so any
                // unused step stays DBNull independently of the others.
                Columns.Add("TriggerValueStep1", typeof(decimal));
                Columns.Add("TriggerValueStep2", typeof(decimal));
                Columns.Add("TriggerValueStep3", typeof(decimal));
                Columns.Add("TriggerValueStep4", typeof(decimal));
                Columns.Add("TriggerValueStep5", typeof(decimal));
                Columns.Add("TriggerValueStep6", typeof(decimal));
                Columns.Add("EffectValueStep1", typeof(decimal));
                Columns.Add("EffectValueStep2", typeof(decimal));
                Columns.Add("EffectValueStep3", typeof(decimal));
                Columns.Add("EffectValueStep4", typeof(decimal));
                Columns.Add("EffectValueStep5", typeof(decimal));
                Columns.Add("EffectValueStep6", typeof(decimal));
            }

            /// <summary>
            /// Column accessors return null for a name not defined in the constructor.
            /// </summary>
            public DataColumn PromotionIdColumn
            {
                get { return Columns["PromotionId"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            public DataColumn CodeColumn
            {
                get { return Columns["Code"]; }
            }

            public DataColumn CountryIdColumn
            {
                get { return Columns["CountryId"]; }
            }

            public DataColumn PromotionTypeIdColumn
            {
                get { return Columns["PromotionTypeId"]; }
            }

            public DataColumn CardTypeIdColumn
            {
                get { return Columns["CardTypeId"]; }
            }

            public DataColumn StartDateColumn
            {
                get { return Columns["StartDate"]; }
            }

            public DataColumn EndDateColumn
            {
                get { return Columns["EndDate"]; }
            }

            public DataColumn NxMTotalProductQtyColumn
            {
                get { return Columns["NxMTotalProductQty"]; }
            }

            public DataColumn NxMPromoProductQtyColumn
            {
                get { return Columns["NxMPromoProductQty"]; }
            }

            public DataColumn PromoMessageColumn
            {
                get { return Columns["PromoMessage"]; }
            }

            public DataColumn InputTypeColumn
            {
                get { return Columns["InputType"]; }
            }

            public DataColumn FrequencyColumn
            {
                get { return Columns["Frequency"]; }
            }

            public DataColumn EffectCategoryColumn
            {
                get { return Columns["EffectCategory"]; }
            }

            public DataColumn ContainsAllProductsColumn
            {
                get { return Columns["ContainsAllProducts"]; }
            }

            public DataColumn IsExclusiveColumn
            {
                get { return Columns["IsExclusive"]; }
            }

            public DataColumn ColorNameColumn
            {
                get { return Columns["ColorName"]; }
            }

            public DataColumn EffectVoucherGeneratorIdColumn
            {
                get { return Columns["EffectVoucherGeneratorId"]; }
            }

            public DataColumn ComboPriceColumn
            {
                get { return Columns["ComboPrice"]; }
            }

            public DataColumn ComboDiscountValueColumn
            {
                get { return Columns["ComboDiscountValue"]; }
            }

            public DataColumn ComboFidelityPointsColumn
            {
                get { return Columns["ComboFidelityPoints"]; }
            }

            public DataColumn TriggerQuantityColumn
            {
                get { return Columns["TriggerQuantity"]; }
            }

            public DataColumn PriorityIndexColumn
            {
                get { return Columns["PriorityIndex"]; }
            }

            public DataColumn TriggerVoucherGeneratorIdColumn
            {
                get { return Columns["TriggerVoucherGeneratorId"]; }
            }

            public DataColumn ApplyEffectMultipleTimesColumn
            {
                get { return Columns["ApplyEffectMultipleTimes"]; }
            }

            public DataColumn IssueVoucherForTotalDiscountValueColumn
            {
                get { return Columns["IssueVoucherForTotalDiscountValue"]; }
            }

            public DataColumn TriggerValueStep1Column
            {
                get { return Columns["TriggerValueStep1"]; }
            }

            public DataColumn TriggerValueStep2Column
            {
                get { return Columns["TriggerValueStep2"]; }
            }

            public DataColumn TriggerValueStep3Column
            {
                get { return Columns["TriggerValueStep3"]; }
            }

            public DataColumn TriggerValueStep4Column
            {
                get { return Columns["TriggerValueStep4"]; }
            }

            public DataColumn TriggerValueStep5Column
            {
                get { return Columns["TriggerValueStep5"]; }
            }

            public DataColumn TriggerValueStep6Column
            {
                get { return Columns["TriggerValueStep6"]; }
            }

            public DataColumn EffectValueStep1Column
            {
                get { return Columns["EffectValueStep1"]; }
            }

            public DataColumn EffectValueStep2Column
            {
                get { return Columns["EffectValueStep2"]; }
            }

            public DataColumn EffectValueStep3Column
            {
                get { return Columns["EffectValueStep3"]; }
            }

            public DataColumn EffectValueStep4Column
            {
                get { return Columns["EffectValueStep4"]; }
            }

            public DataColumn EffectValueStep5Column
            {
                get { return Columns["EffectValueStep5"]; }
            }

            public DataColumn EffectValueStep6Column
            {
                get { return Columns["EffectValueStep6"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges. After a single fill it is normally
            /// 0 or 1, depending on what the procedure returns for the ids given.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1. Reading this[0] on an empty table, for example
            /// after a fill for an unknown id, throws IndexOutOfRangeException.
            /// </summary>
            public PromotionsRow this[int index]
            {
                get { return (PromotionsRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with all 38 columns DBNull. A new promotion built here throws
            /// on every typed read until each value is set.
            /// </summary>
            public PromotionsRow NewPromotionsRow()
            {
                return (PromotionsRow)NewRow();
            }

            /// <summary>
            /// Attaches the row in the Added state; throws ArgumentException if the row already
            /// belongs to a table.
            /// </summary>
            public void AddPromotionsRow(PromotionsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Makes Clone and Copy produce a PromotionsDataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new PromotionsDataTable();
            }

            /// <summary>
            /// Called for rows made by NewRow and for rows loaded by Fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PromotionsRow(builder);
            }

            /// <summary>
            /// Lets Select return arrays that can be cast to the typed row array.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(PromotionsRow);
            }
        }

        public partial class PromotionsRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached only through NewRowFromBuilder.
            /// </summary>
            internal PromotionsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull. A row added by AddPromotionsRow without
            /// setting PromotionId reads as DBNull here.
            /// </summary>
            public int PromotionId
            {
                get
                {
                    if (IsNull("PromotionId"))
                        throw new StrongTypingException("The value for column 'PromotionId' in table 'Promotions' is DBNull.", null);
                    return (int)this["PromotionId"];
                }
                set { this["PromotionId"] = value; }
            }

            public bool IsPromotionIdNull()
            {
                return IsNull("PromotionId");
            }

            public void SetPromotionIdNull()
            {
                this["PromotionId"] = DBNull.Value;
            }

            /// <summary>
            /// The promotion name column is called Name here but PromotionName in the header table,
            /// so copying between the two goes by property, not by column name.
            /// </summary>
            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Promotions' is DBNull.", null);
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
            /// Code is a string that throws on DBNull like Name.
            /// </summary>
            public string Code
            {
                get
                {
                    if (IsNull("Code"))
                        throw new StrongTypingException("The value for column 'Code' in table 'Promotions' is DBNull.", null);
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

            /// <summary>
            /// Throws on DBNull; IsCountryIdNull is the check to make first.
            /// </summary>
            public int CountryId
            {
                get
                {
                    if (IsNull("CountryId"))
                        throw new StrongTypingException("The value for column 'CountryId' in table 'Promotions' is DBNull.", null);
                    return (int)this["CountryId"];
                }
                set { this["CountryId"] = value; }
            }

            public bool IsCountryIdNull()
            {
                return IsNull("CountryId");
            }

            public void SetCountryIdNull()
            {
                this["CountryId"] = DBNull.Value;
            }

            /// <summary>
            /// Same DBNull rule. The int is not checked against PromotionTypesRow values.
            /// </summary>
            public int PromotionTypeId
            {
                get
                {
                    if (IsNull("PromotionTypeId"))
                        throw new StrongTypingException("The value for column 'PromotionTypeId' in table 'Promotions' is DBNull.", null);
                    return (int)this["PromotionTypeId"];
                }
                set { this["PromotionTypeId"] = value; }
            }

            public bool IsPromotionTypeIdNull()
            {
                return IsNull("PromotionTypeId");
            }

            public void SetPromotionTypeIdNull()
            {
                this["PromotionTypeId"] = DBNull.Value;
            }

            /// <summary>
            /// CardTypeId may be DBNull for promotions without a card type in the result. Check
            /// IsCardTypeIdNull before reading.
            /// </summary>
            public int CardTypeId
            {
                get
                {
                    if (IsNull("CardTypeId"))
                        throw new StrongTypingException("The value for column 'CardTypeId' in table 'Promotions' is DBNull.", null);
                    return (int)this["CardTypeId"];
                }
                set { this["CardTypeId"] = value; }
            }

            public bool IsCardTypeIdNull()
            {
                return IsNull("CardTypeId");
            }

            public void SetCardTypeIdNull()
            {
                this["CardTypeId"] = DBNull.Value;
            }

            /// <summary>
            /// StartDate and EndDate are independent DateTime columns, and no ordering between them
            /// is checked here.
            /// </summary>
            public System.DateTime StartDate
            {
                get
                {
                    if (IsNull("StartDate"))
                        throw new StrongTypingException("The value for column 'StartDate' in table 'Promotions' is DBNull.", null);
                    return (System.DateTime)this["StartDate"];
                }
                set { this["StartDate"] = value; }
            }

            public bool IsStartDateNull()
            {
                return IsNull("StartDate");
            }

            public void SetStartDateNull()
            {
                this["StartDate"] = DBNull.Value;
            }

            public System.DateTime EndDate
            {
                get
                {
                    if (IsNull("EndDate"))
                        throw new StrongTypingException("The value for column 'EndDate' in table 'Promotions' is DBNull.", null);
                    return (System.DateTime)this["EndDate"];
                }
                set { this["EndDate"] = value; }
            }

            public bool IsEndDateNull()
            {
                return IsNull("EndDate");
            }

            public void SetEndDateNull()
            {
                this["EndDate"] = DBNull.Value;
            }

            /// <summary>
            /// The NxM ints are stored as given, with no range check.
            /// </summary>
            public int NxMTotalProductQty
            {
                get
                {
                    if (IsNull("NxMTotalProductQty"))
                        throw new StrongTypingException("The value for column 'NxMTotalProductQty' in table 'Promotions' is DBNull.", null);
                    return (int)this["NxMTotalProductQty"];
                }
                set { this["NxMTotalProductQty"] = value; }
            }

            public bool IsNxMTotalProductQtyNull()
            {
                return IsNull("NxMTotalProductQty");
            }

            public void SetNxMTotalProductQtyNull()
            {
                this["NxMTotalProductQty"] = DBNull.Value;
            }

            public int NxMPromoProductQty
            {
                get
                {
                    if (IsNull("NxMPromoProductQty"))
                        throw new StrongTypingException("The value for column 'NxMPromoProductQty' in table 'Promotions' is DBNull.", null);
                    return (int)this["NxMPromoProductQty"];
                }
                set { this["NxMPromoProductQty"] = value; }
            }

            public bool IsNxMPromoProductQtyNull()
            {
                return IsNull("NxMPromoProductQty");
            }

            public void SetNxMPromoProductQtyNull()
            {
                this["NxMPromoProductQty"] = DBNull.Value;
            }

            /// <summary>
            /// PromoMessage throws on DBNull like the other string columns. Only ColorName returns
            /// null.
            /// </summary>
            public string PromoMessage
            {
                get
                {
                    if (IsNull("PromoMessage"))
                        throw new StrongTypingException("The value for column 'PromoMessage' in table 'Promotions' is DBNull.", null);
                    return (string)this["PromoMessage"];
                }
                set { this["PromoMessage"] = value; }
            }

            public bool IsPromoMessageNull()
            {
                return IsNull("PromoMessage");
            }

            public void SetPromoMessageNull()
            {
                this["PromoMessage"] = DBNull.Value;
            }

            /// <summary>
            /// InputType is free text and throws on DBNull.
            /// </summary>
            public string InputType
            {
                get
                {
                    if (IsNull("InputType"))
                        throw new StrongTypingException("The value for column 'InputType' in table 'Promotions' is DBNull.", null);
                    return (string)this["InputType"];
                }
                set { this["InputType"] = value; }
            }

            public bool IsInputTypeNull()
            {
                return IsNull("InputType");
            }

            public void SetInputTypeNull()
            {
                this["InputType"] = DBNull.Value;
            }

            /// <summary>
            /// Frequency is an int with no range check in this class.
            /// </summary>
            public int Frequency
            {
                get
                {
                    if (IsNull("Frequency"))
                        throw new StrongTypingException("The value for column 'Frequency' in table 'Promotions' is DBNull.", null);
                    return (int)this["Frequency"];
                }
                set { this["Frequency"] = value; }
            }

            public bool IsFrequencyNull()
            {
                return IsNull("Frequency");
            }

            public void SetFrequencyNull()
            {
                this["Frequency"] = DBNull.Value;
            }

            /// <summary>
            /// EffectCategory is free text and throws on DBNull.
            /// </summary>
            public string EffectCategory
            {
                get
                {
                    if (IsNull("EffectCategory"))
                        throw new StrongTypingException("The value for column 'EffectCategory' in table 'Promotions' is DBNull.", null);
                    return (string)this["EffectCategory"];
                }
                set { this["EffectCategory"] = value; }
            }

            public bool IsEffectCategoryNull()
            {
                return IsNull("EffectCategory");
            }

            public void SetEffectCategoryNull()
            {
                this["EffectCategory"] = DBNull.Value;
            }

            /// <summary>
            /// A three-state bool: true, false, or DBNull, which throws on read.
            /// </summary>
            public bool ContainsAllProducts
            {
                get
                {
                    if (IsNull("ContainsAllProducts"))
                        throw new StrongTypingException("The value for column 'ContainsAllProducts' in table 'Promotions' is DBNull.", null);
                    return (bool)this["ContainsAllProducts"];
                }
                set { this["ContainsAllProducts"] = value; }
            }

            public bool IsContainsAllProductsNull()
            {
                return IsNull("ContainsAllProducts");
            }

            public void SetContainsAllProductsNull()
            {
                this["ContainsAllProducts"] = DBNull.Value;
            }

            /// <summary>
            /// Same three-state rule as ContainsAllProducts.
            /// </summary>
            public bool IsExclusive
            {
                get
                {
                    if (IsNull("IsExclusive"))
                        throw new StrongTypingException("The value for column 'IsExclusive' in table 'Promotions' is DBNull.", null);
                    return (bool)this["IsExclusive"];
                }
                set { this["IsExclusive"] = value; }
            }

            public bool IsIsExclusiveNull()
            {
                return IsNull("IsExclusive");
            }

            public void SetIsExclusiveNull()
            {
                this["IsExclusive"] = DBNull.Value;
            }

            /// <summary>
            /// Unlike every other getter in this document, this one returns null for DBNull instead
            /// of throwing StrongTypingException. A caller can read ColorName without checking
            /// IsColorNameNull, but cannot tell a NULL from an unset value by the result alone.
            /// </summary>
            public string ColorName
            {
                get
                {
                    if (IsNull("ColorName"))
                        return null;
                    return (string)this["ColorName"];
                }
                set { this["ColorName"] = value; }
            }

            /// <summary>
            /// Still reports the DBNull state directly. The getter's null return does not change
            /// what is stored.
            /// </summary>
            public bool IsColorNameNull()
            {
                return IsNull("ColorName");
            }

            public void SetColorNameNull()
            {
                this["ColorName"] = DBNull.Value;
            }

            /// <summary>
            /// EffectVoucherGeneratorId throws on DBNull. A promotion without an effect generator
            /// in the result must be checked with IsEffectVoucherGeneratorIdNull first.
            /// </summary>
            public int EffectVoucherGeneratorId
            {
                get
                {
                    if (IsNull("EffectVoucherGeneratorId"))
                        throw new StrongTypingException("The value for column 'EffectVoucherGeneratorId' in table 'Promotions' is DBNull.", null);
                    return (int)this["EffectVoucherGeneratorId"];
                }
                set { this["EffectVoucherGeneratorId"] = value; }
            }

            public bool IsEffectVoucherGeneratorIdNull()
            {
                return IsNull("EffectVoucherGeneratorId");
            }

            public void SetEffectVoucherGeneratorIdNull()
            {
                this["EffectVoucherGeneratorId"] = DBNull.Value;
            }

            /// <summary>
            /// The decimal is kept exactly. For example, a ComboPrice of 12.50 reads back as
            /// 12.50m.
            /// </summary>
            public decimal ComboPrice
            {
                get
                {
                    if (IsNull("ComboPrice"))
                        throw new StrongTypingException("The value for column 'ComboPrice' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["ComboPrice"];
                }
                set { this["ComboPrice"] = value; }
            }

            public bool IsComboPriceNull()
            {
                return IsNull("ComboPrice");
            }

            public void SetComboPriceNull()
            {
                this["ComboPrice"] = DBNull.Value;
            }

            public decimal ComboDiscountValue
            {
                get
                {
                    if (IsNull("ComboDiscountValue"))
                        throw new StrongTypingException("The value for column 'ComboDiscountValue' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["ComboDiscountValue"];
                }
                set { this["ComboDiscountValue"] = value; }
            }

            public bool IsComboDiscountValueNull()
            {
                return IsNull("ComboDiscountValue");
            }

            public void SetComboDiscountValueNull()
            {
                this["ComboDiscountValue"] = DBNull.Value;
            }

            /// <summary>
            /// ComboFidelityPoints is an int; DBNull throws.
            /// </summary>
            public int ComboFidelityPoints
            {
                get
                {
                    if (IsNull("ComboFidelityPoints"))
                        throw new StrongTypingException("The value for column 'ComboFidelityPoints' in table 'Promotions' is DBNull.", null);
                    return (int)this["ComboFidelityPoints"];
                }
                set { this["ComboFidelityPoints"] = value; }
            }

            public bool IsComboFidelityPointsNull()
            {
                return IsNull("ComboFidelityPoints");
            }

            public void SetComboFidelityPointsNull()
            {
                this["ComboFidelityPoints"] = DBNull.Value;
            }

            /// <summary>
            /// TriggerQuantity is an int and throws on DBNull.
            /// </summary>
            public int TriggerQuantity
            {
                get
                {
                    if (IsNull("TriggerQuantity"))
                        throw new StrongTypingException("The value for column 'TriggerQuantity' in table 'Promotions' is DBNull.", null);
                    return (int)this["TriggerQuantity"];
                }
                set { this["TriggerQuantity"] = value; }
            }

            public bool IsTriggerQuantityNull()
            {
                return IsNull("TriggerQuantity");
            }

            public void SetTriggerQuantityNull()
            {
                this["TriggerQuantity"] = DBNull.Value;
            }

            /// <summary>
            /// PriorityIndex follows the same rule as in the header row; the class applies no
            /// ordering.
            /// </summary>
            public int PriorityIndex
            {
                get
                {
                    if (IsNull("PriorityIndex"))
                        throw new StrongTypingException("The value for column 'PriorityIndex' in table 'Promotions' is DBNull.", null);
                    return (int)this["PriorityIndex"];
                }
                set { this["PriorityIndex"] = value; }
            }

            public bool IsPriorityIndexNull()
            {
                return IsNull("PriorityIndex");
            }

            public void SetPriorityIndexNull()
            {
                this["PriorityIndex"] = DBNull.Value;
            }

            /// <summary>
            /// TriggerVoucherGeneratorId is separate from EffectVoucherGeneratorId, and either may
            /// be DBNull on its own.
            /// </summary>
            public int TriggerVoucherGeneratorId
            {
                get
                {
                    if (IsNull("TriggerVoucherGeneratorId"))
                        throw new StrongTypingException("The value for column 'TriggerVoucherGeneratorId' in table 'Promotions' is DBNull.", null);
                    return (int)this["TriggerVoucherGeneratorId"];
                }
                set { this["TriggerVoucherGeneratorId"] = value; }
            }

            public bool IsTriggerVoucherGeneratorIdNull()
            {
                return IsNull("TriggerVoucherGeneratorId");
            }

            public void SetTriggerVoucherGeneratorIdNull()
            {
                this["TriggerVoucherGeneratorId"] = DBNull.Value;
            }

            /// <summary>
            /// A three-state bool; DBNull throws.
            /// </summary>
            public bool ApplyEffectMultipleTimes
            {
                get
                {
                    if (IsNull("ApplyEffectMultipleTimes"))
                        throw new StrongTypingException("The value for column 'ApplyEffectMultipleTimes' in table 'Promotions' is DBNull.", null);
                    return (bool)this["ApplyEffectMultipleTimes"];
                }
                set { this["ApplyEffectMultipleTimes"] = value; }
            }

            public bool IsApplyEffectMultipleTimesNull()
            {
                return IsNull("ApplyEffectMultipleTimes");
            }

            public void SetApplyEffectMultipleTimesNull()
            {
                this["ApplyEffectMultipleTimes"] = DBNull.Value;
            }

            /// <summary>
            /// A three-state bool; DBNull throws.
            /// </summary>
            public bool IssueVoucherForTotalDiscountValue
            {
                get
                {
                    if (IsNull("IssueVoucherForTotalDiscountValue"))
                        throw new StrongTypingException("The value for column 'IssueVoucherForTotalDiscountValue' in table 'Promotions' is DBNull.", null);
                    return (bool)this["IssueVoucherForTotalDiscountValue"];
                }
                set { this["IssueVoucherForTotalDiscountValue"] = value; }
            }

            public bool IsIssueVoucherForTotalDiscountValueNull()
            {
                return IsNull("IssueVoucherForTotalDiscountValue");
            }

            public void SetIssueVoucherForTotalDiscountValueNull()
            {
                this["IssueVoucherForTotalDiscountValue"] = DBNull.Value;
            }

            /// <summary>
            /// The step 1 trigger value. A promotion using fewer than six steps leaves the higher
            /// step columns DBNull, and reading one of those throws.
            /// </summary>
            public decimal TriggerValueStep1
            {
                get
                {
                    if (IsNull("TriggerValueStep1"))
                        throw new StrongTypingException("The value for column 'TriggerValueStep1' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["TriggerValueStep1"];
                }
                set { this["TriggerValueStep1"] = value; }
            }

            public bool IsTriggerValueStep1Null()
            {
                return IsNull("TriggerValueStep1");
            }

            public void SetTriggerValueStep1Null()
            {
                this["TriggerValueStep1"] = DBNull.Value;
            }

            /// <summary>
            /// Steps 2 to 6 follow exactly the same pattern as step 1. A loop over steps has to
            /// call each numbered property or use the column names, since no indexed accessor
            /// exists.
            /// </summary>
            public decimal TriggerValueStep2
            {
                get
                {
                    if (IsNull("TriggerValueStep2"))
                        throw new StrongTypingException("The value for column 'TriggerValueStep2' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["TriggerValueStep2"];
                }
                set { this["TriggerValueStep2"] = value; }
            }

            public bool IsTriggerValueStep2Null()
            {
                return IsNull("TriggerValueStep2");
            }

            public void SetTriggerValueStep2Null()
            {
                this["TriggerValueStep2"] = DBNull.Value;
            }

            public decimal TriggerValueStep3
            {
                get
                {
                    if (IsNull("TriggerValueStep3"))
                        throw new StrongTypingException("The value for column 'TriggerValueStep3' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["TriggerValueStep3"];
                }
                set { this["TriggerValueStep3"] = value; }
            }

            public bool IsTriggerValueStep3Null()
            {
                return IsNull("TriggerValueStep3");
            }

            public void SetTriggerValueStep3Null()
            {
                this["TriggerValueStep3"] = DBNull.Value;
            }

            public decimal TriggerValueStep4
            {
                get
                {
                    if (IsNull("TriggerValueStep4"))
                        throw new StrongTypingException("The value for column 'TriggerValueStep4' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["TriggerValueStep4"];
                }
                set { this["TriggerValueStep4"] = value; }
            }

            public bool IsTriggerValueStep4Null()
            {
                return IsNull("TriggerValueStep4");
            }

            public void SetTriggerValueStep4Null()
            {
                this["TriggerValueStep4"] = DBNull.Value;
            }

            public decimal TriggerValueStep5
            {
                get
                {
                    if (IsNull("TriggerValueStep5"))
                        throw new StrongTypingException("The value for column 'TriggerValueStep5' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["TriggerValueStep5"];
                }
                set { this["TriggerValueStep5"] = value; }
            }

            public bool IsTriggerValueStep5Null()
            {
                return IsNull("TriggerValueStep5");
            }

            public void SetTriggerValueStep5Null()
            {
                this["TriggerValueStep5"] = DBNull.Value;
            }

            /// <summary>
            /// The last trigger step. No step number above 6 exists in this table.
            /// </summary>
            public decimal TriggerValueStep6
            {
                get
                {
                    if (IsNull("TriggerValueStep6"))
                        throw new StrongTypingException("The value for column 'TriggerValueStep6' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["TriggerValueStep6"];
                }
                set { this["TriggerValueStep6"] = value; }
            }

            public bool IsTriggerValueStep6Null()
            {
                return IsNull("TriggerValueStep6");
            }

            public void SetTriggerValueStep6Null()
            {
                this["TriggerValueStep6"] = DBNull.Value;
            }

            /// <summary>
            /// The step 1 effect value, paired by number with TriggerValueStep1 but stored in a
            /// separate column with its own DBNull state.
            /// </summary>
            public decimal EffectValueStep1
            {
                get
                {
                    if (IsNull("EffectValueStep1"))
                        throw new StrongTypingException("The value for column 'EffectValueStep1' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["EffectValueStep1"];
                }
                set { this["EffectValueStep1"] = value; }
            }

            public bool IsEffectValueStep1Null()
            {
                return IsNull("EffectValueStep1");
            }

            public void SetEffectValueStep1Null()
            {
                this["EffectValueStep1"] = DBNull.Value;
            }

            /// <summary>
            /// Effect steps 2 to 6 follow the same pattern as step 1.
            /// </summary>
            public decimal EffectValueStep2
            {
                get
                {
                    if (IsNull("EffectValueStep2"))
                        throw new StrongTypingException("The value for column 'EffectValueStep2' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["EffectValueStep2"];
                }
                set { this["EffectValueStep2"] = value; }
            }

            public bool IsEffectValueStep2Null()
            {
                return IsNull("EffectValueStep2");
            }

            public void SetEffectValueStep2Null()
            {
                this["EffectValueStep2"] = DBNull.Value;
            }

            public decimal EffectValueStep3
            {
                get
                {
                    if (IsNull("EffectValueStep3"))
                        throw new StrongTypingException("The value for column 'EffectValueStep3' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["EffectValueStep3"];
                }
                set { this["EffectValueStep3"] = value; }
            }

            public bool IsEffectValueStep3Null()
            {
                return IsNull("EffectValueStep3");
            }

            public void SetEffectValueStep3Null()
            {
                this["EffectValueStep3"] = DBNull.Value;
            }

            public decimal EffectValueStep4
            {
                get
                {
                    if (IsNull("EffectValueStep4"))
                        throw new StrongTypingException("The value for column 'EffectValueStep4' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["EffectValueStep4"];
                }
                set { this["EffectValueStep4"] = value; }
            }

            public bool IsEffectValueStep4Null()
            {
                return IsNull("EffectValueStep4");
            }

            public void SetEffectValueStep4Null()
            {
                this["EffectValueStep4"] = DBNull.Value;
            }

            public decimal EffectValueStep5
            {
                get
                {
                    if (IsNull("EffectValueStep5"))
                        throw new StrongTypingException("The value for column 'EffectValueStep5' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["EffectValueStep5"];
                }
                set { this["EffectValueStep5"] = value; }
            }

            public bool IsEffectValueStep5Null()
            {
                return IsNull("EffectValueStep5");
            }

            public void SetEffectValueStep5Null()
            {
                this["EffectValueStep5"] = DBNull.Value;
            }

            /// <summary>
            /// The last effect step; it matches TriggerValueStep6 by number only.
            /// </summary>
            public decimal EffectValueStep6
            {
                get
                {
                    if (IsNull("EffectValueStep6"))
                        throw new StrongTypingException("The value for column 'EffectValueStep6' in table 'Promotions' is DBNull.", null);
                    return (decimal)this["EffectValueStep6"];
                }
                set { this["EffectValueStep6"] = value; }
            }

            public bool IsEffectValueStep6Null()
            {
                return IsNull("EffectValueStep6");
            }

            public void SetEffectValueStep6Null()
            {
                this["EffectValueStep6"] = DBNull.Value;
            }
        }

        public partial class PromotionTypesDataTable : TypedTableBase<PromotionTypesRow>
        {
            /// <summary>
            /// A two-column lookup table filled by an inline SELECT. It has no key, so Rows.Find is
            /// not available and lookups by id go through Select or a loop.
            /// </summary>
            public PromotionTypesDataTable()
            {
                TableName = "PromotionTypes";
                Columns.Add("PromotionTypeId", typeof(int));
                Columns.Add("Name", typeof(string));
            }

            /// <summary>
            /// Returns null if the column name changes in the constructor.
            /// </summary>
            public DataColumn PromotionTypeIdColumn
            {
                get { return Columns["PromotionTypeId"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1.
            /// </summary>
            public PromotionTypesRow this[int index]
            {
                get { return (PromotionTypesRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with both columns DBNull.
            /// </summary>
            public PromotionTypesRow NewPromotionTypesRow()
            {
                return (PromotionTypesRow)NewRow();
            }

            /// <summary>
            /// Attaches the row as Added; throws if it is already in a table.
            /// </summary>
            public void AddPromotionTypesRow(PromotionTypesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Makes Clone and Copy produce this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new PromotionTypesDataTable();
            }

            /// <summary>
            /// Types every row created by NewRow or by Fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PromotionTypesRow(builder);
            }

            /// <summary>
            /// Gives Select typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(PromotionTypesRow);
            }
        }

        public partial class PromotionTypesRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached through NewRowFromBuilder.
            /// </summary>
            internal PromotionTypesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull.
            /// </summary>
            public int PromotionTypeId
            {
                get
                {
                    if (IsNull("PromotionTypeId"))
                        throw new StrongTypingException("The value for column 'PromotionTypeId' in table 'PromotionTypes' is DBNull.", null);
                    return (int)this["PromotionTypeId"];
                }
                set { this["PromotionTypeId"] = value; }
            }

            public bool IsPromotionTypeIdNull()
            {
                return IsNull("PromotionTypeId");
            }

            public void SetPromotionTypeIdNull()
            {
                this["PromotionTypeId"] = DBNull.Value;
            }

            /// <summary>
            /// Name throws on DBNull rather than returning null.
            /// </summary>
            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'PromotionTypes' is DBNull.", null);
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

        public partial class FidelityCardTypesDataTable : TypedTableBase<FidelityCardTypesRow>
        {
            /// <summary>
            /// A two-column lookup table filled by an inline SELECT, with no key and no relation to
            /// Promotions.CardTypeId.
            /// </summary>
            public FidelityCardTypesDataTable()
            {
                TableName = "FidelityCardTypes";
                Columns.Add("FidelityCardTypeId", typeof(int));
                Columns.Add("Name", typeof(string));
            }

            /// <summary>
            /// Returns null if the column name changes in the constructor.
            /// </summary>
            public DataColumn FidelityCardTypeIdColumn
            {
                get { return Columns["FidelityCardTypeId"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1.
            /// </summary>
            public FidelityCardTypesRow this[int index]
            {
                get { return (FidelityCardTypesRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with both columns DBNull.
            /// </summary>
            public FidelityCardTypesRow NewFidelityCardTypesRow()
            {
                return (FidelityCardTypesRow)NewRow();
            }

            /// <summary>
            /// Attaches the row as Added; throws if it is already in a table.
            /// </summary>
            public void AddFidelityCardTypesRow(FidelityCardTypesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Makes Clone and Copy produce this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new FidelityCardTypesDataTable();
            }

            /// <summary>
            /// Types every row created by NewRow or by Fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new FidelityCardTypesRow(builder);
            }

            /// <summary>
            /// Gives Select typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(FidelityCardTypesRow);
            }
        }

        public partial class FidelityCardTypesRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached through NewRowFromBuilder.
            /// </summary>
            internal FidelityCardTypesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull.
            /// </summary>
            public int FidelityCardTypeId
            {
                get
                {
                    if (IsNull("FidelityCardTypeId"))
                        throw new StrongTypingException("The value for column 'FidelityCardTypeId' in table 'FidelityCardTypes' is DBNull.", null);
                    return (int)this["FidelityCardTypeId"];
                }
                set { this["FidelityCardTypeId"] = value; }
            }

            public bool IsFidelityCardTypeIdNull()
            {
                return IsNull("FidelityCardTypeId");
            }

            public void SetFidelityCardTypeIdNull()
            {
                this["FidelityCardTypeId"] = DBNull.Value;
            }

            /// <summary>
            /// Name throws on DBNull.
            /// </summary>
            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'FidelityCardTypes' is DBNull.", null);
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

        public partial class CountriesDataTable : TypedTableBase<CountriesRow>
        {
            /// <summary>
            /// Three columns, with both the int CountryId and the string CountryCode. This table
            /// connects the header rows, which use CountryCode, with Promotions rows, which use
            /// CountryId, by comparing values.
            /// </summary>
            public CountriesDataTable()
            {
                TableName = "Countries";
                Columns.Add("CountryId", typeof(int));
                Columns.Add("CountryCode", typeof(string));
                Columns.Add("Name", typeof(string));
            }

            /// <summary>
            /// Returns null if the column name changes in the constructor.
            /// </summary>
            public DataColumn CountryIdColumn
            {
                get { return Columns["CountryId"]; }
            }

            public DataColumn CountryCodeColumn
            {
                get { return Columns["CountryCode"]; }
            }

            public DataColumn NameColumn
            {
                get { return Columns["Name"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1.
            /// </summary>
            public CountriesRow this[int index]
            {
                get { return (CountriesRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with all three columns DBNull.
            /// </summary>
            public CountriesRow NewCountriesRow()
            {
                return (CountriesRow)NewRow();
            }

            /// <summary>
            /// Attaches the row as Added; throws if it is already in a table.
            /// </summary>
            public void AddCountriesRow(CountriesRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Makes Clone and Copy produce this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new CountriesDataTable();
            }

            /// <summary>
            /// Types every row created by NewRow or by Fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CountriesRow(builder);
            }

            /// <summary>
            /// Gives Select typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CountriesRow);
            }
        }

        public partial class CountriesRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached through NewRowFromBuilder.
            /// </summary>
            internal CountriesRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull.
            /// </summary>
            public int CountryId
            {
                get
                {
                    if (IsNull("CountryId"))
                        throw new StrongTypingException("The value for column 'CountryId' in table 'Countries' is DBNull.", null);
                    return (int)this["CountryId"];
                }
                set { this["CountryId"] = value; }
            }

            public bool IsCountryIdNull()
            {
                return IsNull("CountryId");
            }

            public void SetCountryIdNull()
            {
                this["CountryId"] = DBNull.Value;
            }

            /// <summary>
            /// CountryCode throws on DBNull; a country without a code cannot be read through this
            /// property.
            /// </summary>
            public string CountryCode
            {
                get
                {
                    if (IsNull("CountryCode"))
                        throw new StrongTypingException("The value for column 'CountryCode' in table 'Countries' is DBNull.", null);
                    return (string)this["CountryCode"];
                }
                set { this["CountryCode"] = value; }
            }

            public bool IsCountryCodeNull()
            {
                return IsNull("CountryCode");
            }

            public void SetCountryCodeNull()
            {
                this["CountryCode"] = DBNull.Value;
            }

            /// <summary>
            /// Name throws on DBNull.
            /// </summary>
            public string Name
            {
                get
                {
                    if (IsNull("Name"))
                        throw new StrongTypingException("The value for column 'Name' in table 'Countries' is DBNull.", null);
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

        public partial class BOPromoEditorGetVoucherGeneratorsDataTable : TypedTableBase<BOPromoEditorGetVoucherGeneratorsRow>
        {
            /// <summary>
            /// Three columns per voucher generator, filled for one store id. There is no key, so a
            /// refill without clearing duplicates every generator.
            /// </summary>
            public BOPromoEditorGetVoucherGeneratorsDataTable()
            {
                TableName = "BOPromoEditorGetVoucherGenerators";
                Columns.Add("VoucherGeneratorId", typeof(int));
                Columns.Add("VoucherGeneratorName", typeof(string));
                Columns.Add("Category", typeof(string));
            }

            /// <summary>
            /// Returns null if the column name changes in the constructor.
            /// </summary>
            public DataColumn VoucherGeneratorIdColumn
            {
                get { return Columns["VoucherGeneratorId"]; }
            }

            public DataColumn VoucherGeneratorNameColumn
            {
                get { return Columns["VoucherGeneratorName"]; }
            }

            public DataColumn CategoryColumn
            {
                get { return Columns["Category"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1.
            /// </summary>
            public BOPromoEditorGetVoucherGeneratorsRow this[int index]
            {
                get { return (BOPromoEditorGetVoucherGeneratorsRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with all columns DBNull.
            /// </summary>
            public BOPromoEditorGetVoucherGeneratorsRow NewBOPromoEditorGetVoucherGeneratorsRow()
            {
                return (BOPromoEditorGetVoucherGeneratorsRow)NewRow();
            }

            /// <summary>
            /// Attaches the row as Added; throws if it is already in a table.
            /// </summary>
            public void AddBOPromoEditorGetVoucherGeneratorsRow(BOPromoEditorGetVoucherGeneratorsRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Makes Clone and Copy produce this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new BOPromoEditorGetVoucherGeneratorsDataTable();
            }

            /// <summary>
            /// Types every row created by NewRow or by Fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOPromoEditorGetVoucherGeneratorsRow(builder);
            }

            /// <summary>
            /// Gives Select typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BOPromoEditorGetVoucherGeneratorsRow);
            }
        }

        public partial class BOPromoEditorGetVoucherGeneratorsRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached through NewRowFromBuilder.
            /// </summary>
            internal BOPromoEditorGetVoucherGeneratorsRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull.
            /// </summary>
            public int VoucherGeneratorId
            {
                get
                {
                    if (IsNull("VoucherGeneratorId"))
                        throw new StrongTypingException("The value for column 'VoucherGeneratorId' in table 'BOPromoEditorGetVoucherGenerators' is DBNull.", null);
                    return (int)this["VoucherGeneratorId"];
                }
                set { this["VoucherGeneratorId"] = value; }
            }

            public bool IsVoucherGeneratorIdNull()
            {
                return IsNull("VoucherGeneratorId");
            }

            public void SetVoucherGeneratorIdNull()
            {
                this["VoucherGeneratorId"] = DBNull.Value;
            }

            /// <summary>
            /// VoucherGeneratorName throws on DBNull.
            /// </summary>
            public string VoucherGeneratorName
            {
                get
                {
                    if (IsNull("VoucherGeneratorName"))
                        throw new StrongTypingException("The value for column 'VoucherGeneratorName' in table 'BOPromoEditorGetVoucherGenerators' is DBNull.", null);
                    return (string)this["VoucherGeneratorName"];
                }
                set { this["VoucherGeneratorName"] = value; }
            }

            public bool IsVoucherGeneratorNameNull()
            {
                return IsNull("VoucherGeneratorName");
            }

            public void SetVoucherGeneratorNameNull()
            {
                this["VoucherGeneratorName"] = DBNull.Value;
            }

            /// <summary>
            /// Category is free text returned by the procedure and throws on DBNull.
            /// </summary>
            public string Category
            {
                get
                {
                    if (IsNull("Category"))
                        throw new StrongTypingException("The value for column 'Category' in table 'BOPromoEditorGetVoucherGenerators' is DBNull.", null);
                    return (string)this["Category"];
                }
                set { this["Category"] = value; }
            }

            public bool IsCategoryNull()
            {
                return IsNull("Category");
            }

            public void SetCategoryNull()
            {
                this["Category"] = DBNull.Value;
            }
        }

        public partial class BOPromoEditorGetVoucherGeneratorsByCategoryDataTable : TypedTableBase<BOPromoEditorGetVoucherGeneratorsByCategoryRow>
        {
            /// <summary>
            /// Same three columns as the unfiltered voucher generator table, but a separate table,
            /// filled by a procedure that also takes a category.
            /// </summary>
            public BOPromoEditorGetVoucherGeneratorsByCategoryDataTable()
            {
                TableName = "BOPromoEditorGetVoucherGeneratorsByCategory";
                Columns.Add("VoucherGeneratorId", typeof(int));
                Columns.Add("VoucherGeneratorName", typeof(string));
                Columns.Add("Category", typeof(string));
            }

            /// <summary>
            /// Returns null if the column name changes in the constructor.
            /// </summary>
            public DataColumn VoucherGeneratorIdColumn
            {
                get { return Columns["VoucherGeneratorId"]; }
            }

            public DataColumn VoucherGeneratorNameColumn
            {
                get { return Columns["VoucherGeneratorName"]; }
            }

            public DataColumn CategoryColumn
            {
                get { return Columns["Category"]; }
            }

            /// <summary>
            /// Includes rows marked Deleted until AcceptChanges.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// The index must lie in 0 to Count - 1.
            /// </summary>
            public BOPromoEditorGetVoucherGeneratorsByCategoryRow this[int index]
            {
                get { return (BOPromoEditorGetVoucherGeneratorsByCategoryRow)Rows[index]; }
            }

            /// <summary>
            /// Returns a detached row with all columns DBNull.
            /// </summary>
            public BOPromoEditorGetVoucherGeneratorsByCategoryRow NewBOPromoEditorGetVoucherGeneratorsByCategoryRow()
            {
                return (BOPromoEditorGetVoucherGeneratorsByCategoryRow)NewRow();
            }

            /// <summary>
            /// Attaches the row as Added; throws if it is already in a table.
            /// </summary>
            public void AddBOPromoEditorGetVoucherGeneratorsByCategoryRow(BOPromoEditorGetVoucherGeneratorsByCategoryRow row)
            {
                Rows.Add(row);
            }

            /// <summary>
            /// Makes Clone and Copy produce this typed class.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new BOPromoEditorGetVoucherGeneratorsByCategoryDataTable();
            }

            /// <summary>
            /// Types every row created by NewRow or by Fill.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new BOPromoEditorGetVoucherGeneratorsByCategoryRow(builder);
            }

            /// <summary>
            /// Gives Select typed row arrays.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(BOPromoEditorGetVoucherGeneratorsByCategoryRow);
            }
        }

        public partial class BOPromoEditorGetVoucherGeneratorsByCategoryRow : DataRow
        {
            /// <summary>
            /// Internal constructor, reached through NewRowFromBuilder.
            /// </summary>
            internal BOPromoEditorGetVoucherGeneratorsByCategoryRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Throws StrongTypingException on DBNull.
            /// </summary>
            public int VoucherGeneratorId
            {
                get
                {
                    if (IsNull("VoucherGeneratorId"))
                        throw new StrongTypingException("The value for column 'VoucherGeneratorId' in table 'BOPromoEditorGetVoucherGeneratorsByCategory' is DBNull.", null);
                    return (int)this["VoucherGeneratorId"];
                }
                set { this["VoucherGeneratorId"] = value; }
            }

            public bool IsVoucherGeneratorIdNull()
            {
                return IsNull("VoucherGeneratorId");
            }

            public void SetVoucherGeneratorIdNull()
            {
                this["VoucherGeneratorId"] = DBNull.Value;
            }

            /// <summary>
            /// VoucherGeneratorName throws on DBNull.
            /// </summary>
            public string VoucherGeneratorName
            {
                get
                {
                    if (IsNull("VoucherGeneratorName"))
                        throw new StrongTypingException("The value for column 'VoucherGeneratorName' in table 'BOPromoEditorGetVoucherGeneratorsByCategory' is DBNull.", null);
                    return (string)this["VoucherGeneratorName"];
                }
                set { this["VoucherGeneratorName"] = value; }
            }

            public bool IsVoucherGeneratorNameNull()
            {
                return IsNull("VoucherGeneratorName");
            }

            public void SetVoucherGeneratorNameNull()
            {
                this["VoucherGeneratorName"] = DBNull.Value;
            }

            /// <summary>
            /// Category here is whatever the procedure returns. This class does not compare it with
            /// the category argument passed to the adapter.
            /// </summary>
            public string Category
            {
                get
                {
                    if (IsNull("Category"))
                        throw new StrongTypingException("The value for column 'Category' in table 'BOPromoEditorGetVoucherGeneratorsByCategory' is DBNull.", null);
                    return (string)this["Category"];
                }
                set { this["Category"] = value; }
            }

            public bool IsCategoryNull()
            {
                return IsNull("Category");
            }

            public void SetCategoryNull()
            {
                this["Category"] = DBNull.Value;
            }
        }

    }
}

namespace BackOffice.DataSources.PromotionsEditorDataSetTableAdapters
{
    public partial class BOPromoEditorGetPromotionsHeadersTableAdapter : Component
    {
        /// <summary>
        /// Each adapter starts with ClearBeforeFill set to true, so Fill replaces the table's rows
        /// instead of appending. That matters because the table has no primary key for
        /// SqlDataAdapter to merge on. Calling Fill twice with clearing switched off would leave
        /// two copies of every header.
        /// </summary>
        public BOPromoEditorGetPromotionsHeadersTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// An auto-property; setting it to false lets a caller gather the results of several date
        /// ranges into one table.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Holds one connection per adapter instance. Every command this instance creates uses it,
        /// so it is reused across calls.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily on first use from BOApp.CentralServerConnectionString. A connection
            // assigned through the setter before then is used instead. Because each call builds a
            // new command from this property, a later assignment takes effect from the next Fill.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Builds one command for a call. The procedure argument is either a stored procedure name
        /// or a whole SQL statement; the prefix check below decides which.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The check is case-sensitive and needs the trailing space. For example, "SELECT
            // CountryId, CountryCode, Name FROM Countries" runs as text, while
            // "BOPromoEditorGetPromotionsHeaders", or a statement written "select ...", is sent as
            // a stored procedure name.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // SqlClient leaves out a parameter whose Value is null, and the procedure then
                // sees it as not supplied. Replacing null with DBNull.Value sends an explicit SQL
                // NULL. For example, a null startDate becomes @StartDate = NULL.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// The shared fill step. It optionally clears the table, then lets SqlDataAdapter run the
        /// command and load the rows. SqlDataAdapter opens the connection if it is closed and
        /// closes it afterwards, but leaves an already open connection open. The return value is
        /// the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // The using block disposes only the adapter. The command and the cached connection are
            // not disposed here.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Runs BOPromoEditorGetPromotionsHeaders with both dates as DateTime parameters. Either
        /// date may be null and is then sent as NULL; how the procedure treats NULL is not defined
        /// here. SqlDbType.DateTime only accepts dates from the year 1753 on, so an earlier value
        /// such as DateTime.MinValue fails when the command runs.
        /// </summary>
        public virtual int Fill(PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersDataTable dataTable, System.DateTime? startDate, System.DateTime? endDate)
        {
            return Fill(dataTable, CreateCommand("BOPromoEditorGetPromotionsHeaders", new SqlParameter("@StartDate", SqlDbType.DateTime) { Value = startDate }, new SqlParameter("@EndDate", SqlDbType.DateTime) { Value = endDate }));
        }

        /// <summary>
        /// Wraps Fill in a new, empty table, so ClearBeforeFill makes no difference here and the
        /// returned table holds exactly this call's rows. The table stands alone, outside any
        /// PromotionsEditorDataSet instance.
        /// </summary>
        public virtual PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersDataTable GetData(System.DateTime? startDate, System.DateTime? endDate)
        {
            PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersDataTable dataTable = new PromotionsEditorDataSet.BOPromoEditorGetPromotionsHeadersDataTable();
            Fill(dataTable, startDate, endDate);
            return dataTable;
        }
    }

    public partial class BOPromoEditorGetPromotionsStoresTableAdapter : Component
    {
        /// <summary>
        /// Starts with clearing on, so refilling for another promotion id replaces the previous
        /// store rows instead of mixing two promotions in one table.
        /// </summary>
        public BOPromoEditorGetPromotionsStoresTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Switching this off lets stores of several promotions collect in one table, told apart by
        /// the PromotionId column.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance, shared by its commands.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless a connection was
            // assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Same command builder as the headers adapter: a "SELECT " prefix means text; anything
        /// else is a procedure name.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Case-sensitive prefix test, so only an upper-case "SELECT " runs as text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // An int promotion id is boxed and never null, so the DBNull replacement does not
                // apply to this adapter's parameter.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads; the connection is opened and closed by the data adapter
        /// when it starts closed. Returns the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Only the data adapter is disposed; the cached connection stays for the next call.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Runs BOPromoEditorGetPromotionsStores for one promotion id. An id with no stores yields
        /// zero rows and returns 0, leaving the table empty when ClearBeforeFill is true.
        /// </summary>
        public virtual int Fill(PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable dataTable, int promotionId)
        {
            return Fill(dataTable, CreateCommand("BOPromoEditorGetPromotionsStores", new SqlParameter("@PromotionId", SqlDbType.Int) { Value = promotionId }));
        }

        /// <summary>
        /// Returns a fresh table holding this promotion's store rows only.
        /// </summary>
        public virtual PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable GetData(int promotionId)
        {
            PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable dataTable = new PromotionsEditorDataSet.BOPromoEditorGetPromotionsStoresDataTable();
            Fill(dataTable, promotionId);
            return dataTable;
        }
    }

    public partial class BOPromoEditorGetActivePromoProductsTableAdapter : Component
    {
        /// <summary>
        /// Clearing on by default, so products of the previously filled promotion are dropped
        /// before the next fill.
        /// </summary>
        public BOPromoEditorGetActivePromoProductsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Switch off to collect products of several promotions in one table.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// A procedure name gives a StoredProcedure command; an upper-case "SELECT " prefix gives a
        /// text command.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Case-sensitive prefix check; the procedure name used by this adapter is sent as
            // StoredProcedure.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // Null values go out as DBNull. The single int parameter here is never null.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads through SqlDataAdapter, which opens and closes a closed
        /// connection itself. Returns the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.BOPromoEditorGetActivePromoProductsDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Disposes the data adapter only.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Runs BOPromoEditorGetActivePromoProducts for one promotion id and returns the number of
        /// product rows added.
        /// </summary>
        public virtual int Fill(PromotionsEditorDataSet.BOPromoEditorGetActivePromoProductsDataTable dataTable, int promotionId)
        {
            return Fill(dataTable, CreateCommand("BOPromoEditorGetActivePromoProducts", new SqlParameter("@PromotionId", SqlDbType.Int) { Value = promotionId }));
        }

        /// <summary>
        /// Returns a new table holding the products for this promotion id only.
        /// </summary>
        public virtual PromotionsEditorDataSet.BOPromoEditorGetActivePromoProductsDataTable GetData(int promotionId)
        {
            PromotionsEditorDataSet.BOPromoEditorGetActivePromoProductsDataTable dataTable = new PromotionsEditorDataSet.BOPromoEditorGetActivePromoProductsDataTable();
            Fill(dataTable, promotionId);
            return dataTable;
        }
    }

    public partial class PromotionsTableAdapter : Component
    {
        /// <summary>
        /// Clearing on by default. Because PromotionsDataTable has no key, this is what keeps a
        /// refill for another promotion from leaving two promotion rows in the table.
        /// </summary>
        public PromotionsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// With clearing off, each FillByPromotionId call appends, and this[0] keeps pointing at
        /// the first promotion loaded.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless a connection was
            // assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Builds a stored procedure or text command from the same prefix rule as the other
        /// adapters.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Case-sensitive test on "SELECT " with the trailing space.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // Both parameters of this adapter are ints, so neither becomes DBNull.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads and returns the number of rows added. A result with zero
        /// rows leaves the table empty, and indexing it then throws.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.PromotionsDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Disposes the data adapter only.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int FillByPromotionId(PromotionsEditorDataSet.PromotionsDataTable dataTable, int storeId, int promotionId)
        {
            return Fill(dataTable, CreateCommand("BOPromoEditorGetPromotionById", new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }, new SqlParameter("@PromotionId", SqlDbType.Int) { Value = promotionId }));
        }

        /// <summary>
        /// Returns a new PromotionsDataTable holding whatever rows the procedure returns for this
        /// store and promotion pair.
        /// </summary>
        public virtual PromotionsEditorDataSet.PromotionsDataTable GetDataByPromotionId(int storeId, int promotionId)
        {
            PromotionsEditorDataSet.PromotionsDataTable dataTable = new PromotionsEditorDataSet.PromotionsDataTable();
            FillByPromotionId(dataTable, storeId, promotionId);
            return dataTable;
        }
    }

    public partial class PromotionTypesTableAdapter : Component
    {
        /// <summary>
        /// Clearing on by default, so a refill replaces the type list rather than doubling it.
        /// </summary>
        public PromotionTypesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Off, a second Fill would add every promotion type a second time.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// This adapter passes a full SELECT statement, so the prefix check below chooses a text
        /// command.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // "SELECT PromotionTypeId, Name FROM PromotionTypes" starts with the exact upper-case
            // prefix and runs as CommandType.Text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // The type list query has no parameters, so this loop body does not run.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads the query result and returns the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.PromotionTypesDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Disposes the data adapter only.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// The SELECT names exactly the two columns defined in PromotionTypesDataTable, so Fill
        /// adds no extra columns. The query has no ORDER BY, so the order of the rows is whatever
        /// the server returns.
        /// </summary>
        public virtual int Fill(PromotionsEditorDataSet.PromotionTypesDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT PromotionTypeId, Name FROM PromotionTypes"));
        }

        /// <summary>
        /// Returns a new table holding the full type list.
        /// </summary>
        public virtual PromotionsEditorDataSet.PromotionTypesDataTable GetData()
        {
            PromotionsEditorDataSet.PromotionTypesDataTable dataTable = new PromotionsEditorDataSet.PromotionTypesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class FidelityCardTypesTableAdapter : Component
    {
        /// <summary>
        /// Clearing on by default, so a refill replaces the card type list.
        /// </summary>
        public FidelityCardTypesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Off, a second Fill would duplicate every card type.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// The statement passed by this adapter starts with "SELECT ", so it runs as text.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // Case-sensitive prefix test; the card type query matches it and runs as text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // No parameters are passed here, so the loop does nothing.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads and returns the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.FidelityCardTypesDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Disposes the data adapter only.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Selects exactly the two columns of FidelityCardTypesDataTable, with no ORDER BY, so the
        /// row order is whatever the server returns.
        /// </summary>
        public virtual int Fill(PromotionsEditorDataSet.FidelityCardTypesDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT FidelityCardTypeId, Name FROM FidelityCardTypes"));
        }

        /// <summary>
        /// Returns a new table with every card type from the query.
        /// </summary>
        public virtual PromotionsEditorDataSet.FidelityCardTypesDataTable GetData()
        {
            PromotionsEditorDataSet.FidelityCardTypesDataTable dataTable = new PromotionsEditorDataSet.FidelityCardTypesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class CountriesTableAdapter : Component
    {
        /// <summary>
        /// Clearing on by default, so a refill replaces the country list.
        /// </summary>
        public CountriesTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Off, a second Fill duplicates every country, since the table has no key.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Text or stored procedure, chosen by the "SELECT " prefix.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The countries query starts with the exact prefix and so runs as text.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // No parameters are passed here, so the loop does nothing.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads and returns the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.CountriesDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Disposes the data adapter only.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Selects the three columns of CountriesDataTable by name, with no ORDER BY.
        /// </summary>
        public virtual int Fill(PromotionsEditorDataSet.CountriesDataTable dataTable)
        {
            return Fill(dataTable, CreateCommand("SELECT CountryId, CountryCode, Name FROM Countries"));
        }

        /// <summary>
        /// Returns a new table with every country from the query.
        /// </summary>
        public virtual PromotionsEditorDataSet.CountriesDataTable GetData()
        {
            PromotionsEditorDataSet.CountriesDataTable dataTable = new PromotionsEditorDataSet.CountriesDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    public partial class BOPromoEditorGetVoucherGeneratorsTableAdapter : Component
    {
        /// <summary>
        /// Clearing on by default, so refilling for another store replaces the previous store's
        /// generators.
        /// </summary>
        public BOPromoEditorGetVoucherGeneratorsTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Off, generators of several stores collect in one table, with no column telling which
        /// store each came from.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// A procedure name here, so the command is a StoredProcedure.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The name BOPromoEditorGetVoucherGenerators does not start with "SELECT ", so it runs
            // as a stored procedure.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // The int store id is never null, so the DBNull replacement does not apply to it.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads and returns the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Disposes the data adapter only.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>
        /// Runs BOPromoEditorGetVoucherGenerators for one store id and returns the number of
        /// generator rows added.
        /// </summary>
        public virtual int Fill(PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsDataTable dataTable, int storeId)
        {
            return Fill(dataTable, CreateCommand("BOPromoEditorGetVoucherGenerators", new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }));
        }

        /// <summary>
        /// Returns a new table with this store's generators.
        /// </summary>
        public virtual PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsDataTable GetData(int storeId)
        {
            PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsDataTable dataTable = new PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsDataTable();
            Fill(dataTable, storeId);
            return dataTable;
        }
    }

    public partial class BOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter : Component
    {
        /// <summary>
        /// Clearing on by default, so each store and category pair replaces the previous result.
        /// </summary>
        public BOPromoEditorGetVoucherGeneratorsByCategoryTableAdapter()
        {
            ClearBeforeFill = true;
        }

        /// <summary>
        /// Off, results for several categories collect in one table. The Category column then tells
        /// the rows apart, if the procedure fills it.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// One cached connection per adapter instance.
        /// </summary>
        private SqlConnection connection;

        public SqlConnection Connection
        {
            // Created lazily from BOApp.CentralServerConnectionString unless assigned first.
            get { return connection ?? (connection = new SqlConnection(BOApp.CentralServerConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// A procedure name here, so the command is a StoredProcedure.
        /// </summary>
        private SqlCommand CreateCommand(string procedure, params SqlParameter[] parameters)
        {
            SqlCommand command = new SqlCommand(procedure, Connection);
            // The name does not start with "SELECT ", so it runs as a stored procedure.
            command.CommandType = procedure.StartsWith("SELECT ") ? CommandType.Text : CommandType.StoredProcedure;
            foreach (SqlParameter parameter in parameters)
            {
                // This is the one adapter where the replacement can apply: a null category becomes
                // an explicit SQL NULL for @Category instead of a missing parameter.
                parameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Optionally clears, then loads and returns the number of rows added.
        /// </summary>
        private int Fill(PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsByCategoryDataTable dataTable, SqlCommand command)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // Disposes the data adapter only.
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                return adapter.Fill(dataTable);
            }
        }

        public virtual int Fill(PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsByCategoryDataTable dataTable, int storeId, string category)
        {
            return Fill(dataTable, CreateCommand("BOPromoEditorGetVoucherGeneratorsByCategory", new SqlParameter("@StoreId", SqlDbType.Int) { Value = storeId }, new SqlParameter("@Category", SqlDbType.NVarChar) { Value = category }));
        }

        /// <summary>
        /// Returns a new table holding the generators for this store and category only.
        /// </summary>
        public virtual PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsByCategoryDataTable GetData(int storeId, string category)
        {
            PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsByCategoryDataTable dataTable = new PromotionsEditorDataSet.BOPromoEditorGetVoucherGeneratorsByCategoryDataTable();
            Fill(dataTable, storeId, category);
            return dataTable;
        }
    }

}
