/*
 * Holds seven in-memory typed tables for the promotion engine: Promotions, PromotionDetails,
 * ComboGroups, ItemTemplates, ItemTemplateDetails, BarcodeDecoderForContacts and
 * OrderDetailGlasses. Each table class defines its columns and primary key in its constructor and
 * exposes the columns through properties. The row classes read and write values through their
 * table's column fields, and nullable columns throw StrongTypingException on DBNull, so callers
 * test the matching IsXNull method first. The table classes override CreateInstance, and most also
 * override NewRowFromBuilder and GetRowType, so new, cloned and child rows come back typed. The
 * dataset's table properties find tables by the names their constructors set, and one relation
 * without constraints links item templates to their detail rows.
 */
namespace PromoEngine {
    using System;
    using System.Data;

    // The typed tables the engine reads (the dataset designer file holds only part of OrderDetailGlasses).
    public partial class PromoDataSet {

        /// <summary>
        /// Each table is found later by its TableName, not by position. The relation is added last
        /// because its constructor reads ItemTemplates and ItemTemplateDetails through the typed
        /// getters, which return null until both tables are in the collection.
        /// </summary>
        public PromoDataSet() {
            // DataSetName is the root element name used when the dataset is written to or read
            // from XML.
            this.DataSetName = "PromoDataSet";
            base.Tables.Add(new PromotionsDataTable());
            base.Tables.Add(new PromotionDetailsDataTable());
            base.Tables.Add(new ComboGroupsDataTable());
            base.Tables.Add(new ItemTemplatesDataTable());
            base.Tables.Add(new ItemTemplateDetailsDataTable());
            base.Tables.Add(new BarcodeDecoderForContactsDataTable());
            base.Tables.Add(new OrderDetailGlassesDataTable());
            // The final false means no UniqueConstraint or ForeignKeyConstraint is created. Detail
            // rows whose ItemTemplateId matches no template are therefore accepted, and deleting a
            // template does not cascade to its details. The relation name is the key
            // GetItemTemplateDetailsRows uses to find it.
            this.Relations.Add(new DataRelation("FK_ItemTemplates_ItemTemplateDetails", this.ItemTemplates.ItemTemplateIdColumn, this.ItemTemplateDetails.ItemTemplateIdColumn, false));
        }

        /// <summary>
        /// Each getter looks the table up by name and casts it. If a table's TableName were
        /// changed, the name lookup would return null, so the property would return null rather
        /// than throw.
        /// </summary>
        public PromotionsDataTable Promotions { get { return (PromotionsDataTable)base.Tables["Promotions"]; } }
        public PromotionDetailsDataTable PromotionDetails { get { return (PromotionDetailsDataTable)base.Tables["PromotionDetails"]; } }
        public ComboGroupsDataTable ComboGroups { get { return (ComboGroupsDataTable)base.Tables["ComboGroups"]; } }
        public ItemTemplatesDataTable ItemTemplates { get { return (ItemTemplatesDataTable)base.Tables["ItemTemplates"]; } }
        public ItemTemplateDetailsDataTable ItemTemplateDetails { get { return (ItemTemplateDetailsDataTable)base.Tables["ItemTemplateDetails"]; } }
        public BarcodeDecoderForContactsDataTable BarcodeDecoderForContacts { get { return (BarcodeDecoderForContactsDataTable)base.Tables["BarcodeDecoderForContacts"]; } }
        /// <summary>
        /// OrderDetailGlassesDataTable sets its TableName in its own constructor, which is what
        /// lets this name lookup find it like the others.
        /// </summary>
        public OrderDetailGlassesDataTable OrderDetailGlasses { get { return (OrderDetailGlassesDataTable)base.Tables["OrderDetailGlasses"]; } }

        public partial class PromotionsDataTable : TypedTableBase<PromotionsRow> {
            /// <summary>
            /// PromotionsRow reads these internal fields directly. The public Column properties
            /// return the same DataColumn objects.
            /// </summary>
            internal DataColumn columnPromotionId;
            internal DataColumn columnCode;
            internal DataColumn columnName;
            internal DataColumn columnEffectCategory;
            internal DataColumn columnIsExclusive;
            internal DataColumn columnPriorityIndex;
            internal DataColumn columnTriggerValueStep1;
            internal DataColumn columnEffectValueStep1;
            internal DataColumn columnTriggerValueStep2;
            internal DataColumn columnEffectValueStep2;
            internal DataColumn columnTriggerValueStep3;
            internal DataColumn columnEffectValueStep3;
            internal DataColumn columnTriggerQuantity;
            internal DataColumn columnCardTypeId;
            internal DataColumn columnTriggerVoucherGeneratorId;
            internal DataColumn columnContactClusterId;
            internal DataColumn columnCriteriaString;
            internal DataColumn columnNxMTotalProductQty;
            internal DataColumn columnNxMPromoProductQty;
            internal DataColumn columnNxMMode;
            internal DataColumn columnComboPrice;
            internal DataColumn columnComboDiscountValue;
            internal DataColumn columnEffectVoucherGeneratorId;
            internal DataColumn columnEffectVoucherGeneratorCode;
            internal DataColumn columnNxMWkQty;
            internal DataColumn columnNxMWkDiscount;

            /// <summary>
            /// Columns are created and added in this fixed order, which is also their ordinal
            /// position, so positional access depends on it. Every column allows DBNull except
            /// PromotionId, which becomes non-null and unique once it is made the primary key.
            /// </summary>
            public PromotionsDataTable() {
                this.TableName = "Promotions";
                // A row must have PromotionId assigned before AddPromotionsRow, because a primary
                // key column rejects DBNull and Rows.Add throws for it.
                this.columnPromotionId = new DataColumn("PromotionId", typeof(int));
                this.Columns.Add(this.columnPromotionId);
                this.columnCode = new DataColumn("Code", typeof(string));
                this.Columns.Add(this.columnCode);
                this.columnName = new DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                this.columnEffectCategory = new DataColumn("EffectCategory", typeof(string));
                this.Columns.Add(this.columnEffectCategory);
                // IsExclusive has no default. A new row holds DBNull here until it is set, which
                // is a third state beside true and false.
                this.columnIsExclusive = new DataColumn("IsExclusive", typeof(bool));
                this.Columns.Add(this.columnIsExclusive);
                this.columnPriorityIndex = new DataColumn("PriorityIndex", typeof(int));
                this.Columns.Add(this.columnPriorityIndex);
                // The Step columns form three numbered TriggerValueStep/EffectValueStep decimal
                // pairs. Each is nullable on its own, so a row can fill step 1 and leave steps 2
                // and 3 as DBNull.
                this.columnTriggerValueStep1 = new DataColumn("TriggerValueStep1", typeof(decimal));
                this.Columns.Add(this.columnTriggerValueStep1);
                this.columnEffectValueStep1 = new DataColumn("EffectValueStep1", typeof(decimal));
                this.Columns.Add(this.columnEffectValueStep1);
                this.columnTriggerValueStep2 = new DataColumn("TriggerValueStep2", typeof(decimal));
                this.Columns.Add(this.columnTriggerValueStep2);
                this.columnEffectValueStep2 = new DataColumn("EffectValueStep2", typeof(decimal));
                this.Columns.Add(this.columnEffectValueStep2);
                this.columnTriggerValueStep3 = new DataColumn("TriggerValueStep3", typeof(decimal));
                this.Columns.Add(this.columnTriggerValueStep3);
                this.columnEffectValueStep3 = new DataColumn("EffectValueStep3", typeof(decimal));
                this.Columns.Add(this.columnEffectValueStep3);
                // TriggerQuantity, CardTypeId, TriggerVoucherGeneratorId and ContactClusterId are
                // nullable ints with no default. DBNull, not 0, marks them as unset.
                this.columnTriggerQuantity = new DataColumn("TriggerQuantity", typeof(int));
                this.Columns.Add(this.columnTriggerQuantity);
                this.columnCardTypeId = new DataColumn("CardTypeId", typeof(int));
                this.Columns.Add(this.columnCardTypeId);
                this.columnTriggerVoucherGeneratorId = new DataColumn("TriggerVoucherGeneratorId", typeof(int));
                this.Columns.Add(this.columnTriggerVoucherGeneratorId);
                this.columnContactClusterId = new DataColumn("ContactClusterId", typeof(int));
                this.Columns.Add(this.columnContactClusterId);
                this.columnCriteriaString = new DataColumn("CriteriaString", typeof(string));
                this.Columns.Add(this.columnCriteriaString);
                // NxMTotalProductQty, NxMPromoProductQty and NxMMode are stored independently.
                // Nothing in the table ties their values to each other.
                this.columnNxMTotalProductQty = new DataColumn("NxMTotalProductQty", typeof(int));
                this.Columns.Add(this.columnNxMTotalProductQty);
                this.columnNxMPromoProductQty = new DataColumn("NxMPromoProductQty", typeof(int));
                this.Columns.Add(this.columnNxMPromoProductQty);
                this.columnNxMMode = new DataColumn("NxMMode", typeof(string));
                this.Columns.Add(this.columnNxMMode);
                // ComboPrice and ComboDiscountValue are separate nullable decimals. Neither is
                // derived from the other here.
                this.columnComboPrice = new DataColumn("ComboPrice", typeof(decimal));
                this.Columns.Add(this.columnComboPrice);
                this.columnComboDiscountValue = new DataColumn("ComboDiscountValue", typeof(decimal));
                this.Columns.Add(this.columnComboDiscountValue);
                // EffectVoucherGeneratorId (int) and EffectVoucherGeneratorCode (string) are
                // independent columns. Setting one does not fill the other.
                this.columnEffectVoucherGeneratorId = new DataColumn("EffectVoucherGeneratorId", typeof(int));
                this.Columns.Add(this.columnEffectVoucherGeneratorId);
                this.columnEffectVoucherGeneratorCode = new DataColumn("EffectVoucherGeneratorCode", typeof(string));
                this.Columns.Add(this.columnEffectVoucherGeneratorCode);
                this.columnNxMWkQty = new DataColumn("NxMWkQty", typeof(int));
                // With DefaultValue 0, a row made by NewPromotionsRow starts with 0 here instead
                // of DBNull, so the NxMWkQty getter does not throw on a fresh row. DBNull can
                // still be stored with SetNxMWkQtyNull or arrive in loaded data.
                this.columnNxMWkQty.DefaultValue = (int)0;
                this.Columns.Add(this.columnNxMWkQty);
                this.columnNxMWkDiscount = new DataColumn("NxMWkDiscount", typeof(decimal));
                // The default is a decimal 0 to match the column's DataType. New rows therefore
                // read 0m from NxMWkDiscount.
                this.columnNxMWkDiscount.DefaultValue = (decimal)0;
                this.Columns.Add(this.columnNxMWkDiscount);
                // Setting the primary key adds a unique constraint on PromotionId and turns off
                // AllowDBNull for it. Adding a second row with the same PromotionId throws
                // ConstraintException.
                this.PrimaryKey = new DataColumn[] { this.columnPromotionId };
            }

            /// <summary>
            /// These properties expose the same DataColumn objects the row class indexes with, for
            /// callers that need a column object, for example for DataRow indexers or IsNull.
            /// </summary>
            public DataColumn PromotionIdColumn { get { return this.columnPromotionId; } }
            public DataColumn CodeColumn { get { return this.columnCode; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn EffectCategoryColumn { get { return this.columnEffectCategory; } }
            public DataColumn IsExclusiveColumn { get { return this.columnIsExclusive; } }
            public DataColumn PriorityIndexColumn { get { return this.columnPriorityIndex; } }
            public DataColumn TriggerValueStep1Column { get { return this.columnTriggerValueStep1; } }
            public DataColumn EffectValueStep1Column { get { return this.columnEffectValueStep1; } }
            public DataColumn TriggerValueStep2Column { get { return this.columnTriggerValueStep2; } }
            public DataColumn EffectValueStep2Column { get { return this.columnEffectValueStep2; } }
            public DataColumn TriggerValueStep3Column { get { return this.columnTriggerValueStep3; } }
            public DataColumn EffectValueStep3Column { get { return this.columnEffectValueStep3; } }
            public DataColumn TriggerQuantityColumn { get { return this.columnTriggerQuantity; } }
            public DataColumn CardTypeIdColumn { get { return this.columnCardTypeId; } }
            public DataColumn TriggerVoucherGeneratorIdColumn { get { return this.columnTriggerVoucherGeneratorId; } }
            public DataColumn ContactClusterIdColumn { get { return this.columnContactClusterId; } }
            public DataColumn CriteriaStringColumn { get { return this.columnCriteriaString; } }
            public DataColumn NxMTotalProductQtyColumn { get { return this.columnNxMTotalProductQty; } }
            public DataColumn NxMPromoProductQtyColumn { get { return this.columnNxMPromoProductQty; } }
            public DataColumn NxMModeColumn { get { return this.columnNxMMode; } }
            public DataColumn ComboPriceColumn { get { return this.columnComboPrice; } }
            public DataColumn ComboDiscountValueColumn { get { return this.columnComboDiscountValue; } }
            public DataColumn EffectVoucherGeneratorIdColumn { get { return this.columnEffectVoucherGeneratorId; } }
            public DataColumn EffectVoucherGeneratorCodeColumn { get { return this.columnEffectVoucherGeneratorCode; } }
            public DataColumn NxMWkQtyColumn { get { return this.columnNxMWkQty; } }
            public DataColumn NxMWkDiscountColumn { get { return this.columnNxMWkDiscount; } }

            /// <summary>
            /// This is a positional indexer over Rows. The index must lie between 0 and Count-1, or
            /// the underlying collection throws IndexOutOfRangeException.
            /// </summary>
            public PromotionsRow this[int index] { get { return (PromotionsRow)this.Rows[index]; } }

            /// <summary>
            /// NewRow returns a detached row built through NewRowFromBuilder, which is why the cast
            /// to PromotionsRow holds. The row is not part of the table until AddPromotionsRow.
            /// </summary>
            public PromotionsRow NewPromotionsRow() { return (PromotionsRow)this.NewRow(); }

            /// <summary>
            /// Rows.Add checks constraints at this point, so a missing or duplicate PromotionId
            /// fails here rather than when the row was created.
            /// </summary>
            public void AddPromotionsRow(PromotionsRow row) { this.Rows.Add(row); }

            /// <summary>
            /// Clone and Copy create their new table through CreateInstance, so a copy is again a
            /// PromotionsDataTable rather than a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance() { return new PromotionsDataTable(); }

            /// <summary>
            /// Rows are created here both when NewRow is called and when rows are built during
            /// loading, so the rows in this table are PromotionsRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PromotionsRow(builder); }

            /// <summary>
            /// DataTable uses GetRowType to choose the element type of the row arrays it allocates,
            /// for example for Select or GetChildRows, so those arrays can be cast to
            /// PromotionsRow[].
            /// </summary>
            protected override Type GetRowType() { return typeof(PromotionsRow); }
        }

        public partial class PromotionsRow : DataRow {
            /// <summary>
            /// This is cached once in the constructor. A DataRow never moves to another table, so
            /// the reference stays valid for the row's lifetime.
            /// </summary>
            private PromotionsDataTable tablePromotions;

            /// <summary>
            /// The base constructor has already attached the row to the table passed in the
            /// builder, so this cast yields the table that created the row.
            /// </summary>
            internal PromotionsRow(DataRowBuilder rb) : base(rb) { this.tablePromotions = (PromotionsDataTable)this.Table; }

            /// <summary>
            /// The key has no DBNull wrapper because an added row always holds a value. On a
            /// detached row whose PromotionId was never assigned, reading it raises a plain
            /// InvalidCastException.
            /// </summary>
            public int PromotionId { get { return (int)this[this.tablePromotions.columnPromotionId]; } set { this[this.tablePromotions.columnPromotionId] = value; } }

            public string Code {
                get {
                    // Reading a DBNull Code fails the string cast and is rethrown as
                    // StrongTypingException naming the column. Test IsCodeNull first; the same
                    // pattern repeats for the other nullable columns below.
                    try { return (string)this[this.tablePromotions.columnCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Code' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnCode] = value; }
            }

            /// <summary>
            /// This returns true for DBNull only. An empty string counts as a value and returns
            /// false.
            /// </summary>
            public bool IsCodeNull() { return this.IsNull(this.tablePromotions.columnCode); }

            /// <summary>
            /// Convert.DBNull is DBNull.Value. After this call IsCodeNull returns true and the Code
            /// getter throws.
            /// </summary>
            public void SetCodeNull() { this[this.tablePromotions.columnCode] = Convert.DBNull; }

            public string Name {
                get {
                    try { return (string)this[this.tablePromotions.columnName]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Name' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnName] = value; }
            }

            public bool IsNameNull() { return this.IsNull(this.tablePromotions.columnName); }

            public void SetNameNull() { this[this.tablePromotions.columnName] = Convert.DBNull; }

            public string EffectCategory {
                get {
                    // EffectCategory is returned exactly as stored, with no trimming or case
                    // change applied by the row.
                    try { return (string)this[this.tablePromotions.columnEffectCategory]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'EffectCategory' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnEffectCategory] = value; }
            }

            public bool IsEffectCategoryNull() { return this.IsNull(this.tablePromotions.columnEffectCategory); }

            public void SetEffectCategoryNull() { this[this.tablePromotions.columnEffectCategory] = Convert.DBNull; }

            public bool IsExclusive {
                get {
                    // DBNull does not read as false here: the getter throws. The expression
                    // !row.IsIsExclusiveNull() && row.IsExclusive treats a missing value as false
                    // without an exception.
                    try { return (bool)this[this.tablePromotions.columnIsExclusive]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'IsExclusive' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnIsExclusive] = value; }
            }

            public bool IsIsExclusiveNull() { return this.IsNull(this.tablePromotions.columnIsExclusive); }

            public void SetIsExclusiveNull() { this[this.tablePromotions.columnIsExclusive] = Convert.DBNull; }

            public int PriorityIndex {
                get {
                    // A row whose PriorityIndex was never set holds DBNull. Sorting rows by this
                    // getter without checking IsPriorityIndexNull throws on the first such row.
                    try { return (int)this[this.tablePromotions.columnPriorityIndex]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'PriorityIndex' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnPriorityIndex] = value; }
            }

            public bool IsPriorityIndexNull() { return this.IsNull(this.tablePromotions.columnPriorityIndex); }

            public void SetPriorityIndexNull() { this[this.tablePromotions.columnPriorityIndex] = Convert.DBNull; }

            public decimal TriggerValueStep1 {
                get {
                    // Example: a row with TriggerValueStep1 = 50 and TriggerValueStep2 left DBNull
                    // returns 50 here, while IsTriggerValueStep2Null() returns true and the step 2
                    // getter throws.
                    try { return (decimal)this[this.tablePromotions.columnTriggerValueStep1]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'TriggerValueStep1' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnTriggerValueStep1] = value; }
            }

            public bool IsTriggerValueStep1Null() { return this.IsNull(this.tablePromotions.columnTriggerValueStep1); }

            public void SetTriggerValueStep1Null() { this[this.tablePromotions.columnTriggerValueStep1] = Convert.DBNull; }

            public decimal EffectValueStep1 {
                get {
                    // Each EffectValueStep getter reads only its own column. Nothing pairs it with
                    // the matching trigger value or checks that both are set.
                    try { return (decimal)this[this.tablePromotions.columnEffectValueStep1]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'EffectValueStep1' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnEffectValueStep1] = value; }
            }

            public bool IsEffectValueStep1Null() { return this.IsNull(this.tablePromotions.columnEffectValueStep1); }

            public void SetEffectValueStep1Null() { this[this.tablePromotions.columnEffectValueStep1] = Convert.DBNull; }

            public decimal TriggerValueStep2 {
                get {
                    try { return (decimal)this[this.tablePromotions.columnTriggerValueStep2]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'TriggerValueStep2' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnTriggerValueStep2] = value; }
            }

            public bool IsTriggerValueStep2Null() { return this.IsNull(this.tablePromotions.columnTriggerValueStep2); }

            public void SetTriggerValueStep2Null() { this[this.tablePromotions.columnTriggerValueStep2] = Convert.DBNull; }

            public decimal EffectValueStep2 {
                get {
                    try { return (decimal)this[this.tablePromotions.columnEffectValueStep2]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'EffectValueStep2' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnEffectValueStep2] = value; }
            }

            public bool IsEffectValueStep2Null() { return this.IsNull(this.tablePromotions.columnEffectValueStep2); }

            public void SetEffectValueStep2Null() { this[this.tablePromotions.columnEffectValueStep2] = Convert.DBNull; }

            public decimal TriggerValueStep3 {
                get {
                    try { return (decimal)this[this.tablePromotions.columnTriggerValueStep3]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'TriggerValueStep3' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnTriggerValueStep3] = value; }
            }

            public bool IsTriggerValueStep3Null() { return this.IsNull(this.tablePromotions.columnTriggerValueStep3); }

            public void SetTriggerValueStep3Null() { this[this.tablePromotions.columnTriggerValueStep3] = Convert.DBNull; }

            public decimal EffectValueStep3 {
                get {
                    try { return (decimal)this[this.tablePromotions.columnEffectValueStep3]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'EffectValueStep3' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnEffectValueStep3] = value; }
            }

            public bool IsEffectValueStep3Null() { return this.IsNull(this.tablePromotions.columnEffectValueStep3); }

            public void SetEffectValueStep3Null() { this[this.tablePromotions.columnEffectValueStep3] = Convert.DBNull; }

            public int TriggerQuantity {
                get {
                    // TriggerQuantity is unboxed as int. The column's int DataType converts
                    // assigned values, so the cast matches for any value stored through the row.
                    try { return (int)this[this.tablePromotions.columnTriggerQuantity]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'TriggerQuantity' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnTriggerQuantity] = value; }
            }

            public bool IsTriggerQuantityNull() { return this.IsNull(this.tablePromotions.columnTriggerQuantity); }

            public void SetTriggerQuantityNull() { this[this.tablePromotions.columnTriggerQuantity] = Convert.DBNull; }

            public int CardTypeId {
                get {
                    // CardTypeId 0 is an ordinary stored value, and IsCardTypeIdNull returns false
                    // for it. Only DBNull counts as missing.
                    try { return (int)this[this.tablePromotions.columnCardTypeId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'CardTypeId' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnCardTypeId] = value; }
            }

            public bool IsCardTypeIdNull() { return this.IsNull(this.tablePromotions.columnCardTypeId); }

            public void SetCardTypeIdNull() { this[this.tablePromotions.columnCardTypeId] = Convert.DBNull; }

            public int TriggerVoucherGeneratorId {
                get {
                    // TriggerVoucherGeneratorId follows the same rule: DBNull means unset, so a
                    // caller that needs a value checks IsTriggerVoucherGeneratorIdNull before
                    // reading.
                    try { return (int)this[this.tablePromotions.columnTriggerVoucherGeneratorId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'TriggerVoucherGeneratorId' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnTriggerVoucherGeneratorId] = value; }
            }

            public bool IsTriggerVoucherGeneratorIdNull() { return this.IsNull(this.tablePromotions.columnTriggerVoucherGeneratorId); }

            public void SetTriggerVoucherGeneratorIdNull() { this[this.tablePromotions.columnTriggerVoucherGeneratorId] = Convert.DBNull; }

            public int ContactClusterId {
                get {
                    // ContactClusterId can be DBNull independently of CardTypeId. Each nullable id
                    // is tested on its own.
                    try { return (int)this[this.tablePromotions.columnContactClusterId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ContactClusterId' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnContactClusterId] = value; }
            }

            public bool IsContactClusterIdNull() { return this.IsNull(this.tablePromotions.columnContactClusterId); }

            public void SetContactClusterIdNull() { this[this.tablePromotions.columnContactClusterId] = Convert.DBNull; }

            public string CriteriaString {
                get {
                    // CriteriaString is stored and returned as a single string. The row applies no
                    // parsing or validation to it.
                    try { return (string)this[this.tablePromotions.columnCriteriaString]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'CriteriaString' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnCriteriaString] = value; }
            }

            public bool IsCriteriaStringNull() { return this.IsNull(this.tablePromotions.columnCriteriaString); }

            public void SetCriteriaStringNull() { this[this.tablePromotions.columnCriteriaString] = Convert.DBNull; }

            public int NxMTotalProductQty {
                get {
                    // The stored int is returned as is. No relation between NxMTotalProductQty and
                    // NxMPromoProductQty is enforced at this level.
                    try { return (int)this[this.tablePromotions.columnNxMTotalProductQty]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'NxMTotalProductQty' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnNxMTotalProductQty] = value; }
            }

            public bool IsNxMTotalProductQtyNull() { return this.IsNull(this.tablePromotions.columnNxMTotalProductQty); }

            public void SetNxMTotalProductQtyNull() { this[this.tablePromotions.columnNxMTotalProductQty] = Convert.DBNull; }

            public int NxMPromoProductQty {
                get {
                    try { return (int)this[this.tablePromotions.columnNxMPromoProductQty]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'NxMPromoProductQty' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnNxMPromoProductQty] = value; }
            }

            public bool IsNxMPromoProductQtyNull() { return this.IsNull(this.tablePromotions.columnNxMPromoProductQty); }

            public void SetNxMPromoProductQtyNull() { this[this.tablePromotions.columnNxMPromoProductQty] = Convert.DBNull; }

            public string NxMMode {
                get {
                    // NxMMode is a free string column with no allowed-value list in the schema, so
                    // any text can be stored.
                    try { return (string)this[this.tablePromotions.columnNxMMode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'NxMMode' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnNxMMode] = value; }
            }

            public bool IsNxMModeNull() { return this.IsNull(this.tablePromotions.columnNxMMode); }

            public void SetNxMModeNull() { this[this.tablePromotions.columnNxMMode] = Convert.DBNull; }

            public decimal ComboPrice {
                get {
                    // ComboPrice throws on DBNull like the other decimals. A row that uses only
                    // ComboDiscountValue leaves this unset and must not read it unchecked.
                    try { return (decimal)this[this.tablePromotions.columnComboPrice]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ComboPrice' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnComboPrice] = value; }
            }

            public bool IsComboPriceNull() { return this.IsNull(this.tablePromotions.columnComboPrice); }

            public void SetComboPriceNull() { this[this.tablePromotions.columnComboPrice] = Convert.DBNull; }

            public decimal ComboDiscountValue {
                get {
                    try { return (decimal)this[this.tablePromotions.columnComboDiscountValue]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ComboDiscountValue' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnComboDiscountValue] = value; }
            }

            public bool IsComboDiscountValueNull() { return this.IsNull(this.tablePromotions.columnComboDiscountValue); }

            public void SetComboDiscountValueNull() { this[this.tablePromotions.columnComboDiscountValue] = Convert.DBNull; }

            public int EffectVoucherGeneratorId {
                get {
                    // EffectVoucherGeneratorId and EffectVoucherGeneratorCode are separate
                    // columns. Reading one gives no information about whether the other is null.
                    try { return (int)this[this.tablePromotions.columnEffectVoucherGeneratorId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'EffectVoucherGeneratorId' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnEffectVoucherGeneratorId] = value; }
            }

            public bool IsEffectVoucherGeneratorIdNull() { return this.IsNull(this.tablePromotions.columnEffectVoucherGeneratorId); }

            public void SetEffectVoucherGeneratorIdNull() { this[this.tablePromotions.columnEffectVoucherGeneratorId] = Convert.DBNull; }

            public string EffectVoucherGeneratorCode {
                get {
                    try { return (string)this[this.tablePromotions.columnEffectVoucherGeneratorCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'EffectVoucherGeneratorCode' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnEffectVoucherGeneratorCode] = value; }
            }

            public bool IsEffectVoucherGeneratorCodeNull() { return this.IsNull(this.tablePromotions.columnEffectVoucherGeneratorCode); }

            public void SetEffectVoucherGeneratorCodeNull() { this[this.tablePromotions.columnEffectVoucherGeneratorCode] = Convert.DBNull; }

            public int NxMWkQty {
                get {
                    // A row made through NewPromotionsRow reads 0 here unless changed, because of
                    // the column default. After SetNxMWkQtyNull the getter throws like any other
                    // nullable column.
                    try { return (int)this[this.tablePromotions.columnNxMWkQty]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'NxMWkQty' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnNxMWkQty] = value; }
            }

            public bool IsNxMWkQtyNull() { return this.IsNull(this.tablePromotions.columnNxMWkQty); }

            public void SetNxMWkQtyNull() { this[this.tablePromotions.columnNxMWkQty] = Convert.DBNull; }

            public decimal NxMWkDiscount {
                get {
                    // New rows read 0m here through the column default. Rows loaded with DBNull in
                    // this column still throw on read.
                    try { return (decimal)this[this.tablePromotions.columnNxMWkDiscount]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'NxMWkDiscount' in table 'Promotions' is DBNull.", e); }
                }
                set { this[this.tablePromotions.columnNxMWkDiscount] = value; }
            }

            public bool IsNxMWkDiscountNull() { return this.IsNull(this.tablePromotions.columnNxMWkDiscount); }

            public void SetNxMWkDiscountNull() { this[this.tablePromotions.columnNxMWkDiscount] = Convert.DBNull; }
        }

        public partial class PromotionDetailsDataTable : TypedTableBase<PromotionDetailsRow> {
            /// <summary>
            /// PromotionDetailsRow indexes with these internal fields. Eleven columns are declared.
            /// </summary>
            internal DataColumn columnPromotionId;
            internal DataColumn columnStyleId;
            internal DataColumn columnIsTrigger;
            internal DataColumn columnIsEffect;
            internal DataColumn columnPrice;
            internal DataColumn columnDiscount;
            internal DataColumn columnDiscountValue;
            internal DataColumn columnPoints;
            internal DataColumn columnProductCount;
            internal DataColumn columnComboGroupNumber;
            internal DataColumn columnWKProductCount;

            /// <summary>
            /// Only WKProductCount has a default. The primary key is the pair StyleId then
            /// PromotionId, so the table holds at most one row per style for a given promotion.
            /// </summary>
            public PromotionDetailsDataTable() {
                this.TableName = "PromotionDetails";
                this.columnPromotionId = new DataColumn("PromotionId", typeof(int));
                this.Columns.Add(this.columnPromotionId);
                // StyleId is part of the composite key, so it becomes non-null once the primary
                // key is set.
                this.columnStyleId = new DataColumn("StyleId", typeof(int));
                this.Columns.Add(this.columnStyleId);
                // IsTrigger and IsEffect are independent nullable bools. The schema lets a row
                // have both true, both false, or either one DBNull.
                this.columnIsTrigger = new DataColumn("IsTrigger", typeof(bool));
                this.Columns.Add(this.columnIsTrigger);
                this.columnIsEffect = new DataColumn("IsEffect", typeof(bool));
                this.Columns.Add(this.columnIsEffect);
                // Price, Discount and DiscountValue are three independent nullable decimals. The
                // row computes none of them from the others.
                this.columnPrice = new DataColumn("Price", typeof(decimal));
                this.Columns.Add(this.columnPrice);
                this.columnDiscount = new DataColumn("Discount", typeof(decimal));
                this.Columns.Add(this.columnDiscount);
                this.columnDiscountValue = new DataColumn("DiscountValue", typeof(decimal));
                this.Columns.Add(this.columnDiscountValue);
                // Points is stored as a short (Int16), so its range is -32768 to 32767. The typed
                // setter takes a short, so an int value has to be cast before assignment.
                this.columnPoints = new DataColumn("Points", typeof(short));
                this.Columns.Add(this.columnPoints);
                this.columnProductCount = new DataColumn("ProductCount", typeof(int));
                this.Columns.Add(this.columnProductCount);
                // ComboGroupNumber shares its name with the ComboGroups key column, but no
                // DataRelation is declared between the two tables.
                this.columnComboGroupNumber = new DataColumn("ComboGroupNumber", typeof(int));
                this.Columns.Add(this.columnComboGroupNumber);
                this.columnWKProductCount = new DataColumn("WKProductCount", typeof(decimal));
                // With a default of 0, rows made by NewPromotionDetailsRow read 0 from
                // WKProductCount instead of DBNull. The column is decimal, unlike the int
                // ProductCount column.
                this.columnWKProductCount.DefaultValue = (decimal)0;
                this.Columns.Add(this.columnWKProductCount);
                // Rows.Find takes key values in this column order, StyleId then PromotionId, and
                // FindByStyleIdPromotionId depends on that order.
                this.PrimaryKey = new DataColumn[] { this.columnStyleId, this.columnPromotionId };
            }

            public DataColumn PromotionIdColumn { get { return this.columnPromotionId; } }
            public DataColumn StyleIdColumn { get { return this.columnStyleId; } }
            public DataColumn IsTriggerColumn { get { return this.columnIsTrigger; } }
            public DataColumn IsEffectColumn { get { return this.columnIsEffect; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }
            public DataColumn DiscountColumn { get { return this.columnDiscount; } }
            public DataColumn DiscountValueColumn { get { return this.columnDiscountValue; } }
            public DataColumn PointsColumn { get { return this.columnPoints; } }
            public DataColumn ProductCountColumn { get { return this.columnProductCount; } }
            public DataColumn ComboGroupNumberColumn { get { return this.columnComboGroupNumber; } }
            public DataColumn WKProductCountColumn { get { return this.columnWKProductCount; } }

            public PromotionDetailsRow this[int index] { get { return (PromotionDetailsRow)this.Rows[index]; } }

            public PromotionDetailsRow NewPromotionDetailsRow() { return (PromotionDetailsRow)this.NewRow(); }

            public void AddPromotionDetailsRow(PromotionDetailsRow row) { this.Rows.Add(row); }

            /// <summary>
            /// Example: FindByStyleIdPromotionId(12, 5) searches the key {12, 5}, using the primary
            /// key index rather than a scan, and returns the row with StyleId 12 and PromotionId 5,
            /// or null if none exists. Swapping the arguments searches a different key.
            /// </summary>
            public PromotionDetailsRow FindByStyleIdPromotionId(int StyleId, int PromotionId) { return (PromotionDetailsRow)this.Rows.Find(new object[] { StyleId, PromotionId }); }

            protected override DataTable CreateInstance() { return new PromotionDetailsDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PromotionDetailsRow(builder); }

            protected override Type GetRowType() { return typeof(PromotionDetailsRow); }
        }

        public partial class PromotionDetailsRow : DataRow {
            private PromotionDetailsDataTable tablePromotionDetails;

            internal PromotionDetailsRow(DataRowBuilder rb) : base(rb) { this.tablePromotionDetails = (PromotionDetailsDataTable)this.Table; }

            /// <summary>
            /// Both key properties have no IsNull/SetNull pair, because the primary key makes
            /// DBNull impossible in added rows.
            /// </summary>
            public int PromotionId { get { return (int)this[this.tablePromotionDetails.columnPromotionId]; } set { this[this.tablePromotionDetails.columnPromotionId] = value; } }

            public int StyleId { get { return (int)this[this.tablePromotionDetails.columnStyleId]; } set { this[this.tablePromotionDetails.columnStyleId] = value; } }

            public bool IsTrigger {
                get {
                    // A DBNull IsTrigger throws here rather than reading as false, so a filter
                    // over details has to test IsIsTriggerNull first.
                    try { return (bool)this[this.tablePromotionDetails.columnIsTrigger]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'IsTrigger' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnIsTrigger] = value; }
            }

            public bool IsIsTriggerNull() { return this.IsNull(this.tablePromotionDetails.columnIsTrigger); }

            public void SetIsTriggerNull() { this[this.tablePromotionDetails.columnIsTrigger] = Convert.DBNull; }

            public bool IsEffect {
                get {
                    // IsEffect is read independently of IsTrigger. A row can hold a value in one
                    // and DBNull in the other.
                    try { return (bool)this[this.tablePromotionDetails.columnIsEffect]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'IsEffect' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnIsEffect] = value; }
            }

            public bool IsIsEffectNull() { return this.IsNull(this.tablePromotionDetails.columnIsEffect); }

            public void SetIsEffectNull() { this[this.tablePromotionDetails.columnIsEffect] = Convert.DBNull; }

            public decimal Price {
                get {
                    // The Price getter returns the stored decimal exactly, with no rounding
                    // applied by the row.
                    try { return (decimal)this[this.tablePromotionDetails.columnPrice]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Price' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnPrice] = value; }
            }

            public bool IsPriceNull() { return this.IsNull(this.tablePromotionDetails.columnPrice); }

            public void SetPriceNull() { this[this.tablePromotionDetails.columnPrice] = Convert.DBNull; }

            public decimal Discount {
                get {
                    // Discount and DiscountValue are kept as separate values. Setting one leaves
                    // the other untouched, DBNull included.
                    try { return (decimal)this[this.tablePromotionDetails.columnDiscount]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Discount' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnDiscount] = value; }
            }

            public bool IsDiscountNull() { return this.IsNull(this.tablePromotionDetails.columnDiscount); }

            public void SetDiscountNull() { this[this.tablePromotionDetails.columnDiscount] = Convert.DBNull; }

            public decimal DiscountValue {
                get {
                    try { return (decimal)this[this.tablePromotionDetails.columnDiscountValue]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'DiscountValue' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnDiscountValue] = value; }
            }

            public bool IsDiscountValueNull() { return this.IsNull(this.tablePromotionDetails.columnDiscountValue); }

            public void SetDiscountValueNull() { this[this.tablePromotionDetails.columnDiscountValue] = Convert.DBNull; }

            public short Points {
                get {
                    // Unboxing needs a boxed short. The column's Int16 type ensures this for
                    // values assigned through the row.
                    try { return (short)this[this.tablePromotionDetails.columnPoints]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Points' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnPoints] = value; }
            }

            public bool IsPointsNull() { return this.IsNull(this.tablePromotionDetails.columnPoints); }

            public void SetPointsNull() { this[this.tablePromotionDetails.columnPoints] = Convert.DBNull; }

            public int ProductCount {
                get {
                    // ProductCount is an int, separate from the decimal WKProductCount. The two
                    // are not kept in step by the row.
                    try { return (int)this[this.tablePromotionDetails.columnProductCount]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ProductCount' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnProductCount] = value; }
            }

            public bool IsProductCountNull() { return this.IsNull(this.tablePromotionDetails.columnProductCount); }

            public void SetProductCountNull() { this[this.tablePromotionDetails.columnProductCount] = Convert.DBNull; }

            public int ComboGroupNumber {
                get {
                    // To reach the matching ComboGroups row, test IsComboGroupNumberNull, then
                    // call FindByPromotionIdComboGroupNumber(row.PromotionId,
                    // row.ComboGroupNumber) on that table. It returns null if no group row exists.
                    try { return (int)this[this.tablePromotionDetails.columnComboGroupNumber]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ComboGroupNumber' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnComboGroupNumber] = value; }
            }

            public bool IsComboGroupNumberNull() { return this.IsNull(this.tablePromotionDetails.columnComboGroupNumber); }

            public void SetComboGroupNumberNull() { this[this.tablePromotionDetails.columnComboGroupNumber] = Convert.DBNull; }

            public decimal WKProductCount {
                get {
                    // Rows created here start at 0 through the column default, so this getter only
                    // throws after SetWKProductCountNull or on loaded DBNull data.
                    try { return (decimal)this[this.tablePromotionDetails.columnWKProductCount]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'WKProductCount' in table 'PromotionDetails' is DBNull.", e); }
                }
                set { this[this.tablePromotionDetails.columnWKProductCount] = value; }
            }

            public bool IsWKProductCountNull() { return this.IsNull(this.tablePromotionDetails.columnWKProductCount); }

            public void SetWKProductCountNull() { this[this.tablePromotionDetails.columnWKProductCount] = Convert.DBNull; }
        }

        public partial class ComboGroupsDataTable : TypedTableBase<ComboGroupsRow> {
            /// <summary>
            /// ComboGroupsRow reads these three internal fields directly.
            /// </summary>
            internal DataColumn columnPromotionId;
            internal DataColumn columnComboGroupNumber;
            internal DataColumn columnProductCount;

            /// <summary>
            /// There are three int columns, keyed on PromotionId then ComboGroupNumber. A promotion
            /// can have several groups, but each group number only once.
            /// </summary>
            public ComboGroupsDataTable() {
                this.TableName = "ComboGroups";
                this.columnPromotionId = new DataColumn("PromotionId", typeof(int));
                this.Columns.Add(this.columnPromotionId);
                this.columnComboGroupNumber = new DataColumn("ComboGroupNumber", typeof(int));
                this.Columns.Add(this.columnComboGroupNumber);
                this.columnProductCount = new DataColumn("ProductCount", typeof(int));
                this.Columns.Add(this.columnProductCount);
                // A duplicate pair such as PromotionId 5 with ComboGroupNumber 2 added twice
                // throws ConstraintException on the second Rows.Add.
                this.PrimaryKey = new DataColumn[] { this.columnPromotionId, this.columnComboGroupNumber };
            }

            public DataColumn PromotionIdColumn { get { return this.columnPromotionId; } }
            public DataColumn ComboGroupNumberColumn { get { return this.columnComboGroupNumber; } }
            public DataColumn ProductCountColumn { get { return this.columnProductCount; } }

            public ComboGroupsRow this[int index] { get { return (ComboGroupsRow)this.Rows[index]; } }

            public ComboGroupsRow NewComboGroupsRow() { return (ComboGroupsRow)this.NewRow(); }

            public void AddComboGroupsRow(ComboGroupsRow row) { this.Rows.Add(row); }

            /// <summary>
            /// The arguments follow the key order. FindByPromotionIdComboGroupNumber(5, 2) returns
            /// the row with PromotionId 5 and ComboGroupNumber 2, or null if there is none.
            /// </summary>
            public ComboGroupsRow FindByPromotionIdComboGroupNumber(int PromotionId, int ComboGroupNumber) { return (ComboGroupsRow)this.Rows.Find(new object[] { PromotionId, ComboGroupNumber }); }

            protected override DataTable CreateInstance() { return new ComboGroupsDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ComboGroupsRow(builder); }

            protected override Type GetRowType() { return typeof(ComboGroupsRow); }
        }

        public partial class ComboGroupsRow : DataRow {
            private ComboGroupsDataTable tableComboGroups;

            /// <summary>
            /// The cached table reference is taken from the row's own table, so it is the
            /// ComboGroupsDataTable that created the row.
            /// </summary>
            internal ComboGroupsRow(DataRowBuilder rb) : base(rb) { this.tableComboGroups = (ComboGroupsDataTable)this.Table; }

            public int PromotionId { get { return (int)this[this.tableComboGroups.columnPromotionId]; } set { this[this.tableComboGroups.columnPromotionId] = value; } }

            public int ComboGroupNumber { get { return (int)this[this.tableComboGroups.columnComboGroupNumber]; } set { this[this.tableComboGroups.columnComboGroupNumber] = value; } }

            public int ProductCount {
                get {
                    // ProductCount is the only nullable column here. Both key columns are non-null
                    // once the primary key is set.
                    try { return (int)this[this.tableComboGroups.columnProductCount]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ProductCount' in table 'ComboGroups' is DBNull.", e); }
                }
                set { this[this.tableComboGroups.columnProductCount] = value; }
            }

            public bool IsProductCountNull() { return this.IsNull(this.tableComboGroups.columnProductCount); }

            public void SetProductCountNull() { this[this.tableComboGroups.columnProductCount] = Convert.DBNull; }
        }

        public partial class ItemTemplatesDataTable : TypedTableBase<ItemTemplatesRow> {
            /// <summary>
            /// ItemTemplatesRow indexes with these internal fields, and the dataset relation uses
            /// columnItemTemplateId as its parent column.
            /// </summary>
            internal DataColumn columnItemTemplateId;
            internal DataColumn columnCode;
            internal DataColumn columnName;
            internal DataColumn columnPrice;
            internal DataColumn columnIsEnabled;

            /// <summary>
            /// The table is keyed on ItemTemplateId. That key column is also the parent side of the
            /// FK_ItemTemplates_ItemTemplateDetails relation added by the dataset constructor.
            /// </summary>
            public ItemTemplatesDataTable() {
                this.TableName = "ItemTemplates";
                this.columnItemTemplateId = new DataColumn("ItemTemplateId", typeof(int));
                this.Columns.Add(this.columnItemTemplateId);
                this.columnCode = new DataColumn("Code", typeof(string));
                this.Columns.Add(this.columnCode);
                this.columnName = new DataColumn("Name", typeof(string));
                this.Columns.Add(this.columnName);
                // This Price column belongs to the template. ItemTemplateDetails has its own Price
                // column, and nothing sums or compares the two.
                this.columnPrice = new DataColumn("Price", typeof(decimal));
                this.Columns.Add(this.columnPrice);
                this.columnIsEnabled = new DataColumn("IsEnabled", typeof(bool));
                this.Columns.Add(this.columnIsEnabled);
                // Making ItemTemplateId the key ensures one row per template id, so the relation's
                // parent side has unique values even though the relation itself creates no
                // constraint.
                this.PrimaryKey = new DataColumn[] { this.columnItemTemplateId };
            }

            public DataColumn ItemTemplateIdColumn { get { return this.columnItemTemplateId; } }
            public DataColumn CodeColumn { get { return this.columnCode; } }
            public DataColumn NameColumn { get { return this.columnName; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }
            public DataColumn IsEnabledColumn { get { return this.columnIsEnabled; } }

            public ItemTemplatesRow this[int index] { get { return (ItemTemplatesRow)this.Rows[index]; } }

            public ItemTemplatesRow NewItemTemplatesRow() { return (ItemTemplatesRow)this.NewRow(); }

            public void AddItemTemplatesRow(ItemTemplatesRow row) { this.Rows.Add(row); }

            protected override DataTable CreateInstance() { return new ItemTemplatesDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemTemplatesRow(builder); }

            protected override Type GetRowType() { return typeof(ItemTemplatesRow); }
        }

        public partial class ItemTemplatesRow : DataRow {
            private ItemTemplatesDataTable tableItemTemplates;

            /// <summary>
            /// The row caches its owning ItemTemplatesDataTable. GetItemTemplateDetailsRows reaches
            /// the relation through this.Table instead.
            /// </summary>
            internal ItemTemplatesRow(DataRowBuilder rb) : base(rb) { this.tableItemTemplates = (ItemTemplatesDataTable)this.Table; }

            /// <summary>
            /// ItemTemplateId has no DBNull wrapper because the primary key forbids null in added
            /// rows.
            /// </summary>
            public int ItemTemplateId { get { return (int)this[this.tableItemTemplates.columnItemTemplateId]; } set { this[this.tableItemTemplates.columnItemTemplateId] = value; } }

            public string Code {
                get {
                    try { return (string)this[this.tableItemTemplates.columnCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Code' in table 'ItemTemplates' is DBNull.", e); }
                }
                set { this[this.tableItemTemplates.columnCode] = value; }
            }

            public bool IsCodeNull() { return this.IsNull(this.tableItemTemplates.columnCode); }

            public void SetCodeNull() { this[this.tableItemTemplates.columnCode] = Convert.DBNull; }

            public string Name {
                get {
                    try { return (string)this[this.tableItemTemplates.columnName]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Name' in table 'ItemTemplates' is DBNull.", e); }
                }
                set { this[this.tableItemTemplates.columnName] = value; }
            }

            public bool IsNameNull() { return this.IsNull(this.tableItemTemplates.columnName); }

            public void SetNameNull() { this[this.tableItemTemplates.columnName] = Convert.DBNull; }

            public decimal Price {
                get {
                    // A DBNull template Price throws here. IsPriceNull distinguishes "no price"
                    // from a price of 0.
                    try { return (decimal)this[this.tableItemTemplates.columnPrice]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Price' in table 'ItemTemplates' is DBNull.", e); }
                }
                set { this[this.tableItemTemplates.columnPrice] = value; }
            }

            public bool IsPriceNull() { return this.IsNull(this.tableItemTemplates.columnPrice); }

            public void SetPriceNull() { this[this.tableItemTemplates.columnPrice] = Convert.DBNull; }

            public bool IsEnabled {
                get {
                    // IsEnabled is a nullable bool. DBNull throws instead of counting as disabled.
                    try { return (bool)this[this.tableItemTemplates.columnIsEnabled]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'IsEnabled' in table 'ItemTemplates' is DBNull.", e); }
                }
                set { this[this.tableItemTemplates.columnIsEnabled] = value; }
            }

            public bool IsIsEnabledNull() { return this.IsNull(this.tableItemTemplates.columnIsEnabled); }

            public void SetIsEnabledNull() { this[this.tableItemTemplates.columnIsEnabled] = Convert.DBNull; }

            /// <summary>
            /// The relation is looked up by name in this table's ChildRelations, so it is only
            /// found when the table belongs to a PromoDataSet, whose constructor adds it. Matching
            /// is by ItemTemplateId value, and a template with no details yields an empty array,
            /// not null.
            /// </summary>
            public ItemTemplateDetailsRow[] GetItemTemplateDetailsRows() {
                // The cast holds because ItemTemplateDetailsDataTable.GetRowType returns
                // ItemTemplateDetailsRow, so the child array is allocated with that element type.
                return (ItemTemplateDetailsRow[])base.GetChildRows(this.Table.ChildRelations["FK_ItemTemplates_ItemTemplateDetails"]);
            }
        }

        public partial class ItemTemplateDetailsDataTable : TypedTableBase<ItemTemplateDetailsRow> {
            /// <summary>
            /// ItemTemplateDetailsRow indexes with these internal fields. columnItemTemplateId is
            /// the child column of the dataset relation.
            /// </summary>
            internal DataColumn columnItemTemplateDetailId;
            internal DataColumn columnItemTemplateId;
            internal DataColumn columnRowType;
            internal DataColumn columnPrice;

            /// <summary>
            /// The table is keyed on ItemTemplateDetailId. ItemTemplateId is an ordinary nullable
            /// column acting as the child side of the relation, so a detail row with DBNull there
            /// belongs to no template.
            /// </summary>
            public ItemTemplateDetailsDataTable() {
                this.TableName = "ItemTemplateDetails";
                this.columnItemTemplateDetailId = new DataColumn("ItemTemplateDetailId", typeof(int));
                this.Columns.Add(this.columnItemTemplateDetailId);
                this.columnItemTemplateId = new DataColumn("ItemTemplateId", typeof(int));
                this.Columns.Add(this.columnItemTemplateId);
                // RowType is a free string with no allowed-value list in the schema.
                this.columnRowType = new DataColumn("RowType", typeof(string));
                this.Columns.Add(this.columnRowType);
                this.columnPrice = new DataColumn("Price", typeof(decimal));
                this.Columns.Add(this.columnPrice);
                // Details are unique by ItemTemplateDetailId only. Several details may share one
                // ItemTemplateId, and that is how GetItemTemplateDetailsRows returns more than one
                // row.
                this.PrimaryKey = new DataColumn[] { this.columnItemTemplateDetailId };
            }

            public DataColumn ItemTemplateDetailIdColumn { get { return this.columnItemTemplateDetailId; } }
            public DataColumn ItemTemplateIdColumn { get { return this.columnItemTemplateId; } }
            public DataColumn RowTypeColumn { get { return this.columnRowType; } }
            public DataColumn PriceColumn { get { return this.columnPrice; } }

            public ItemTemplateDetailsRow this[int index] { get { return (ItemTemplateDetailsRow)this.Rows[index]; } }

            public ItemTemplateDetailsRow NewItemTemplateDetailsRow() { return (ItemTemplateDetailsRow)this.NewRow(); }

            public void AddItemTemplateDetailsRow(ItemTemplateDetailsRow row) { this.Rows.Add(row); }

            protected override DataTable CreateInstance() { return new ItemTemplateDetailsDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ItemTemplateDetailsRow(builder); }

            protected override Type GetRowType() { return typeof(ItemTemplateDetailsRow); }
        }

        public partial class ItemTemplateDetailsRow : DataRow {
            private ItemTemplateDetailsDataTable tableItemTemplateDetails;

            internal ItemTemplateDetailsRow(DataRowBuilder rb) : base(rb) { this.tableItemTemplateDetails = (ItemTemplateDetailsDataTable)this.Table; }

            /// <summary>
            /// The detail key cannot be DBNull in an added row, so it has no IsNull/SetNull pair.
            /// </summary>
            public int ItemTemplateDetailId { get { return (int)this[this.tableItemTemplateDetails.columnItemTemplateDetailId]; } set { this[this.tableItemTemplateDetails.columnItemTemplateDetailId] = value; } }

            public int ItemTemplateId {
                get {
                    // A detail whose ItemTemplateId is DBNull throws here. Such a row is never
                    // returned by GetItemTemplateDetailsRows, because it matches no parent.
                    try { return (int)this[this.tableItemTemplateDetails.columnItemTemplateId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ItemTemplateId' in table 'ItemTemplateDetails' is DBNull.", e); }
                }
                set { this[this.tableItemTemplateDetails.columnItemTemplateId] = value; }
            }

            public bool IsItemTemplateIdNull() { return this.IsNull(this.tableItemTemplateDetails.columnItemTemplateId); }

            public void SetItemTemplateIdNull() { this[this.tableItemTemplateDetails.columnItemTemplateId] = Convert.DBNull; }

            public string RowType {
                get {
                    // RowType is returned exactly as stored. Comparing it to expected text is left
                    // entirely to the caller.
                    try { return (string)this[this.tableItemTemplateDetails.columnRowType]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'RowType' in table 'ItemTemplateDetails' is DBNull.", e); }
                }
                set { this[this.tableItemTemplateDetails.columnRowType] = value; }
            }

            public bool IsRowTypeNull() { return this.IsNull(this.tableItemTemplateDetails.columnRowType); }

            public void SetRowTypeNull() { this[this.tableItemTemplateDetails.columnRowType] = Convert.DBNull; }

            public decimal Price {
                get {
                    // Detail Price is nullable independently of the template's Price. Either can
                    // be set while the other is DBNull.
                    try { return (decimal)this[this.tableItemTemplateDetails.columnPrice]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Price' in table 'ItemTemplateDetails' is DBNull.", e); }
                }
                set { this[this.tableItemTemplateDetails.columnPrice] = value; }
            }

            public bool IsPriceNull() { return this.IsNull(this.tableItemTemplateDetails.columnPrice); }

            public void SetPriceNull() { this[this.tableItemTemplateDetails.columnPrice] = Convert.DBNull; }
        }

        public partial class BarcodeDecoderForContactsDataTable : TypedTableBase<BarcodeDecoderForContactsRow> {
            /// <summary>
            /// BarcodeDecoderForContactsRow indexes with these 39 internal fields.
            /// </summary>
            internal DataColumn columnContactId;
            internal DataColumn columnCreateTime;
            internal DataColumn columnFirstName;
            internal DataColumn columnLastName;
            internal DataColumn columnFiscalCode;
            internal DataColumn columnEmail;
            internal DataColumn columnTel;
            internal DataColumn columnMobile;
            internal DataColumn columnStreetName;
            internal DataColumn columnStreetNumber;
            internal DataColumn columnNumericId;
            internal DataColumn columnExternalCode;
            internal DataColumn columnVatCode;
            internal DataColumn columnApartmentNumber;
            internal DataColumn columnPostalCode;
            internal DataColumn columnCity;
            internal DataColumn columnRegionCode;
            internal DataColumn columnCountryId;
            internal DataColumn columnRestrictedTrafficZone;
            internal DataColumn columnLift;
            internal DataColumn columnFax;
            internal DataColumn columnBirthDate;
            internal DataColumn columnBirthCity;
            internal DataColumn columnGender;
            internal DataColumn columnFacebookId;
            internal DataColumn columnNotes;
            internal DataColumn columnCreateStoreId;
            internal DataColumn columnLastPurchaseDate;
            internal DataColumn columnDefaultDeliveryAlternativeAddressId;
            internal DataColumn columnPublicAdministrationActivationDate;
            internal DataColumn columnPublicAdministrationCode;
            internal DataColumn columnCountryVatId;
            internal DataColumn columnIsLegalPerson;
            internal DataColumn columnAuthMarketingAnalysis;
            internal DataColumn columnAuthMarketingNotifications;
            internal DataColumn columnAuthSensitiveData;
            internal DataColumn columnAuthThirdPartiesAnalysis;
            internal DataColumn columnVoucherCount;
            internal DataColumn columnEIDestinationCode;

            /// <summary>
            /// The table is keyed on ContactId, a Guid. The other 38 columns allow DBNull and none
            /// has a default, so a new row holds DBNull in all of them.
            /// </summary>
            public BarcodeDecoderForContactsDataTable() {
                this.TableName = "BarcodeDecoderForContacts";
                // global::System.Guid resolves the type from the global namespace, so a nested
                // type or namespace named System cannot shadow it.
                this.columnContactId = new DataColumn("ContactId", typeof(global::System.Guid));
                this.Columns.Add(this.columnContactId);
                // The DateTime columns (CreateTime, BirthDate, LastPurchaseDate,
                // PublicAdministrationActivationDate) keep DataColumn's default DateTimeMode of
                // UnspecifiedLocal.
                this.columnCreateTime = new DataColumn("CreateTime", typeof(global::System.DateTime));
                this.Columns.Add(this.columnCreateTime);
                this.columnFirstName = new DataColumn("FirstName", typeof(string));
                this.Columns.Add(this.columnFirstName);
                this.columnLastName = new DataColumn("LastName", typeof(string));
                this.Columns.Add(this.columnLastName);
                this.columnFiscalCode = new DataColumn("FiscalCode", typeof(string));
                this.Columns.Add(this.columnFiscalCode);
                this.columnEmail = new DataColumn("Email", typeof(string));
                this.Columns.Add(this.columnEmail);
                this.columnTel = new DataColumn("Tel", typeof(string));
                this.Columns.Add(this.columnTel);
                this.columnMobile = new DataColumn("Mobile", typeof(string));
                this.Columns.Add(this.columnMobile);
                this.columnStreetName = new DataColumn("StreetName", typeof(string));
                this.Columns.Add(this.columnStreetName);
                this.columnStreetNumber = new DataColumn("StreetNumber", typeof(string));
                this.Columns.Add(this.columnStreetNumber);
                // NumericId is an int column separate from the Guid key. No unique constraint is
                // placed on it, so duplicates are accepted.
                this.columnNumericId = new DataColumn("NumericId", typeof(int));
                this.Columns.Add(this.columnNumericId);
                this.columnExternalCode = new DataColumn("ExternalCode", typeof(string));
                this.Columns.Add(this.columnExternalCode);
                this.columnVatCode = new DataColumn("VatCode", typeof(string));
                this.Columns.Add(this.columnVatCode);
                this.columnApartmentNumber = new DataColumn("ApartmentNumber", typeof(string));
                this.Columns.Add(this.columnApartmentNumber);
                this.columnPostalCode = new DataColumn("PostalCode", typeof(string));
                this.Columns.Add(this.columnPostalCode);
                this.columnCity = new DataColumn("City", typeof(string));
                this.Columns.Add(this.columnCity);
                this.columnRegionCode = new DataColumn("RegionCode", typeof(string));
                this.Columns.Add(this.columnRegionCode);
                this.columnCountryId = new DataColumn("CountryId", typeof(int));
                this.Columns.Add(this.columnCountryId);
                // RestrictedTrafficZone, Lift, IsLegalPerson and the four Auth columns are
                // nullable bools, each able to hold true, false or DBNull.
                this.columnRestrictedTrafficZone = new DataColumn("RestrictedTrafficZone", typeof(bool));
                this.Columns.Add(this.columnRestrictedTrafficZone);
                this.columnLift = new DataColumn("Lift", typeof(bool));
                this.Columns.Add(this.columnLift);
                this.columnFax = new DataColumn("Fax", typeof(string));
                this.Columns.Add(this.columnFax);
                this.columnBirthDate = new DataColumn("BirthDate", typeof(global::System.DateTime));
                this.Columns.Add(this.columnBirthDate);
                this.columnBirthCity = new DataColumn("BirthCity", typeof(string));
                this.Columns.Add(this.columnBirthCity);
                this.columnGender = new DataColumn("Gender", typeof(string));
                this.Columns.Add(this.columnGender);
                this.columnFacebookId = new DataColumn("FacebookId", typeof(string));
                this.Columns.Add(this.columnFacebookId);
                this.columnNotes = new DataColumn("Notes", typeof(string));
                this.Columns.Add(this.columnNotes);
                this.columnCreateStoreId = new DataColumn("CreateStoreId", typeof(int));
                this.Columns.Add(this.columnCreateStoreId);
                this.columnLastPurchaseDate = new DataColumn("LastPurchaseDate", typeof(global::System.DateTime));
                this.Columns.Add(this.columnLastPurchaseDate);
                this.columnDefaultDeliveryAlternativeAddressId = new DataColumn("DefaultDeliveryAlternativeAddressId", typeof(int));
                this.Columns.Add(this.columnDefaultDeliveryAlternativeAddressId);
                this.columnPublicAdministrationActivationDate = new DataColumn("PublicAdministrationActivationDate", typeof(global::System.DateTime));
                this.Columns.Add(this.columnPublicAdministrationActivationDate);
                this.columnPublicAdministrationCode = new DataColumn("PublicAdministrationCode", typeof(string));
                this.Columns.Add(this.columnPublicAdministrationCode);
                this.columnCountryVatId = new DataColumn("CountryVatId", typeof(int));
                this.Columns.Add(this.columnCountryVatId);
                this.columnIsLegalPerson = new DataColumn("IsLegalPerson", typeof(bool));
                this.Columns.Add(this.columnIsLegalPerson);
                this.columnAuthMarketingAnalysis = new DataColumn("AuthMarketingAnalysis", typeof(bool));
                this.Columns.Add(this.columnAuthMarketingAnalysis);
                this.columnAuthMarketingNotifications = new DataColumn("AuthMarketingNotifications", typeof(bool));
                this.Columns.Add(this.columnAuthMarketingNotifications);
                this.columnAuthSensitiveData = new DataColumn("AuthSensitiveData", typeof(bool));
                this.Columns.Add(this.columnAuthSensitiveData);
                this.columnAuthThirdPartiesAnalysis = new DataColumn("AuthThirdPartiesAnalysis", typeof(bool));
                this.Columns.Add(this.columnAuthThirdPartiesAnalysis);
                // VoucherCount is an int column with no default, so it is DBNull rather than 0
                // until set.
                this.columnVoucherCount = new DataColumn("VoucherCount", typeof(int));
                this.Columns.Add(this.columnVoucherCount);
                this.columnEIDestinationCode = new DataColumn("EIDestinationCode", typeof(string));
                this.Columns.Add(this.columnEIDestinationCode);
                // Two rows with the same ContactId throw ConstraintException on Rows.Add. The Guid
                // key is the only uniqueness rule in this table.
                this.PrimaryKey = new DataColumn[] { this.columnContactId };
            }

            public DataColumn ContactIdColumn { get { return this.columnContactId; } }
            public DataColumn CreateTimeColumn { get { return this.columnCreateTime; } }
            public DataColumn FirstNameColumn { get { return this.columnFirstName; } }
            public DataColumn LastNameColumn { get { return this.columnLastName; } }
            public DataColumn FiscalCodeColumn { get { return this.columnFiscalCode; } }
            public DataColumn EmailColumn { get { return this.columnEmail; } }
            public DataColumn TelColumn { get { return this.columnTel; } }
            public DataColumn MobileColumn { get { return this.columnMobile; } }
            public DataColumn StreetNameColumn { get { return this.columnStreetName; } }
            public DataColumn StreetNumberColumn { get { return this.columnStreetNumber; } }
            public DataColumn NumericIdColumn { get { return this.columnNumericId; } }
            public DataColumn ExternalCodeColumn { get { return this.columnExternalCode; } }
            public DataColumn VatCodeColumn { get { return this.columnVatCode; } }
            public DataColumn ApartmentNumberColumn { get { return this.columnApartmentNumber; } }
            public DataColumn PostalCodeColumn { get { return this.columnPostalCode; } }
            public DataColumn CityColumn { get { return this.columnCity; } }
            public DataColumn RegionCodeColumn { get { return this.columnRegionCode; } }
            public DataColumn CountryIdColumn { get { return this.columnCountryId; } }
            public DataColumn RestrictedTrafficZoneColumn { get { return this.columnRestrictedTrafficZone; } }
            public DataColumn LiftColumn { get { return this.columnLift; } }
            public DataColumn FaxColumn { get { return this.columnFax; } }
            public DataColumn BirthDateColumn { get { return this.columnBirthDate; } }
            public DataColumn BirthCityColumn { get { return this.columnBirthCity; } }
            public DataColumn GenderColumn { get { return this.columnGender; } }
            public DataColumn FacebookIdColumn { get { return this.columnFacebookId; } }
            public DataColumn NotesColumn { get { return this.columnNotes; } }
            public DataColumn CreateStoreIdColumn { get { return this.columnCreateStoreId; } }
            public DataColumn LastPurchaseDateColumn { get { return this.columnLastPurchaseDate; } }
            public DataColumn DefaultDeliveryAlternativeAddressIdColumn { get { return this.columnDefaultDeliveryAlternativeAddressId; } }
            public DataColumn PublicAdministrationActivationDateColumn { get { return this.columnPublicAdministrationActivationDate; } }
            public DataColumn PublicAdministrationCodeColumn { get { return this.columnPublicAdministrationCode; } }
            public DataColumn CountryVatIdColumn { get { return this.columnCountryVatId; } }
            public DataColumn IsLegalPersonColumn { get { return this.columnIsLegalPerson; } }
            public DataColumn AuthMarketingAnalysisColumn { get { return this.columnAuthMarketingAnalysis; } }
            public DataColumn AuthMarketingNotificationsColumn { get { return this.columnAuthMarketingNotifications; } }
            public DataColumn AuthSensitiveDataColumn { get { return this.columnAuthSensitiveData; } }
            public DataColumn AuthThirdPartiesAnalysisColumn { get { return this.columnAuthThirdPartiesAnalysis; } }
            public DataColumn VoucherCountColumn { get { return this.columnVoucherCount; } }
            public DataColumn EIDestinationCodeColumn { get { return this.columnEIDestinationCode; } }

            public BarcodeDecoderForContactsRow this[int index] { get { return (BarcodeDecoderForContactsRow)this.Rows[index]; } }

            public BarcodeDecoderForContactsRow NewBarcodeDecoderForContactsRow() { return (BarcodeDecoderForContactsRow)this.NewRow(); }

            public void AddBarcodeDecoderForContactsRow(BarcodeDecoderForContactsRow row) { this.Rows.Add(row); }

            protected override DataTable CreateInstance() { return new BarcodeDecoderForContactsDataTable(); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BarcodeDecoderForContactsRow(builder); }

            protected override Type GetRowType() { return typeof(BarcodeDecoderForContactsRow); }
        }

        public partial class BarcodeDecoderForContactsRow : DataRow {
            private BarcodeDecoderForContactsDataTable tableBarcodeDecoderForContacts;

            /// <summary>
            /// The cached table reference gives the row direct access to the internal column fields
            /// of BarcodeDecoderForContactsDataTable.
            /// </summary>
            internal BarcodeDecoderForContactsRow(DataRowBuilder rb) : base(rb) { this.tableBarcodeDecoderForContacts = (BarcodeDecoderForContactsDataTable)this.Table; }

            /// <summary>
            /// As the primary key, ContactId is non-null in added rows, so its getter has no DBNull
            /// wrapper and there is no IsContactIdNull.
            /// </summary>
            public global::System.Guid ContactId { get { return (global::System.Guid)this[this.tableBarcodeDecoderForContacts.columnContactId]; } set { this[this.tableBarcodeDecoderForContacts.columnContactId] = value; } }

            public global::System.DateTime CreateTime {
                get {
                    // DateTime is a value type, so a missing CreateTime cannot be returned as
                    // null. Check IsCreateTimeNull rather than comparing to DateTime.MinValue.
                    try { return (global::System.DateTime)this[this.tableBarcodeDecoderForContacts.columnCreateTime]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'CreateTime' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnCreateTime] = value; }
            }

            public bool IsCreateTimeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnCreateTime); }

            public void SetCreateTimeNull() { this[this.tableBarcodeDecoderForContacts.columnCreateTime] = Convert.DBNull; }

            public string FirstName {
                get {
                    // FirstName, LastName and the other string columns each throw on DBNull
                    // independently. A contact with a first name and no last name needs only
                    // IsLastNameNull checked.
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnFirstName]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'FirstName' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnFirstName] = value; }
            }

            public bool IsFirstNameNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnFirstName); }

            public void SetFirstNameNull() { this[this.tableBarcodeDecoderForContacts.columnFirstName] = Convert.DBNull; }

            public string LastName {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnLastName]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'LastName' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnLastName] = value; }
            }

            public bool IsLastNameNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnLastName); }

            public void SetLastNameNull() { this[this.tableBarcodeDecoderForContacts.columnLastName] = Convert.DBNull; }

            public string FiscalCode {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnFiscalCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'FiscalCode' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnFiscalCode] = value; }
            }

            public bool IsFiscalCodeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnFiscalCode); }

            public void SetFiscalCodeNull() { this[this.tableBarcodeDecoderForContacts.columnFiscalCode] = Convert.DBNull; }

            public string Email {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnEmail]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Email' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnEmail] = value; }
            }

            public bool IsEmailNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnEmail); }

            public void SetEmailNull() { this[this.tableBarcodeDecoderForContacts.columnEmail] = Convert.DBNull; }

            public string Tel {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnTel]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Tel' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnTel] = value; }
            }

            public bool IsTelNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnTel); }

            public void SetTelNull() { this[this.tableBarcodeDecoderForContacts.columnTel] = Convert.DBNull; }

            public string Mobile {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnMobile]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Mobile' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnMobile] = value; }
            }

            public bool IsMobileNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnMobile); }

            public void SetMobileNull() { this[this.tableBarcodeDecoderForContacts.columnMobile] = Convert.DBNull; }

            public string StreetName {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnStreetName]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'StreetName' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnStreetName] = value; }
            }

            public bool IsStreetNameNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnStreetName); }

            public void SetStreetNameNull() { this[this.tableBarcodeDecoderForContacts.columnStreetName] = Convert.DBNull; }

            public string StreetNumber {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnStreetNumber]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'StreetNumber' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnStreetNumber] = value; }
            }

            public bool IsStreetNumberNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnStreetNumber); }

            public void SetStreetNumberNull() { this[this.tableBarcodeDecoderForContacts.columnStreetNumber] = Convert.DBNull; }

            public int NumericId {
                get {
                    // NumericId throws on DBNull like the other nullable ints. A stored 0 reads
                    // back as 0 and is not treated as missing.
                    try { return (int)this[this.tableBarcodeDecoderForContacts.columnNumericId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'NumericId' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnNumericId] = value; }
            }

            public bool IsNumericIdNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnNumericId); }

            public void SetNumericIdNull() { this[this.tableBarcodeDecoderForContacts.columnNumericId] = Convert.DBNull; }

            public string ExternalCode {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnExternalCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ExternalCode' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnExternalCode] = value; }
            }

            public bool IsExternalCodeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnExternalCode); }

            public void SetExternalCodeNull() { this[this.tableBarcodeDecoderForContacts.columnExternalCode] = Convert.DBNull; }

            public string VatCode {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnVatCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'VatCode' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnVatCode] = value; }
            }

            public bool IsVatCodeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnVatCode); }

            public void SetVatCodeNull() { this[this.tableBarcodeDecoderForContacts.columnVatCode] = Convert.DBNull; }

            public string ApartmentNumber {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnApartmentNumber]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'ApartmentNumber' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnApartmentNumber] = value; }
            }

            public bool IsApartmentNumberNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnApartmentNumber); }

            public void SetApartmentNumberNull() { this[this.tableBarcodeDecoderForContacts.columnApartmentNumber] = Convert.DBNull; }

            public string PostalCode {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnPostalCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'PostalCode' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnPostalCode] = value; }
            }

            public bool IsPostalCodeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnPostalCode); }

            public void SetPostalCodeNull() { this[this.tableBarcodeDecoderForContacts.columnPostalCode] = Convert.DBNull; }

            public string City {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnCity]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'City' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnCity] = value; }
            }

            public bool IsCityNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnCity); }

            public void SetCityNull() { this[this.tableBarcodeDecoderForContacts.columnCity] = Convert.DBNull; }

            public string RegionCode {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnRegionCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'RegionCode' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnRegionCode] = value; }
            }

            public bool IsRegionCodeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnRegionCode); }

            public void SetRegionCodeNull() { this[this.tableBarcodeDecoderForContacts.columnRegionCode] = Convert.DBNull; }

            public int CountryId {
                get {
                    // CountryId is a nullable int with no link to any other table in this dataset.
                    try { return (int)this[this.tableBarcodeDecoderForContacts.columnCountryId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'CountryId' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnCountryId] = value; }
            }

            public bool IsCountryIdNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnCountryId); }

            public void SetCountryIdNull() { this[this.tableBarcodeDecoderForContacts.columnCountryId] = Convert.DBNull; }

            public bool RestrictedTrafficZone {
                get {
                    // DBNull in RestrictedTrafficZone throws instead of reading as false. Code
                    // treating a missing flag as false tests IsRestrictedTrafficZoneNull first.
                    try { return (bool)this[this.tableBarcodeDecoderForContacts.columnRestrictedTrafficZone]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'RestrictedTrafficZone' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnRestrictedTrafficZone] = value; }
            }

            public bool IsRestrictedTrafficZoneNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnRestrictedTrafficZone); }

            public void SetRestrictedTrafficZoneNull() { this[this.tableBarcodeDecoderForContacts.columnRestrictedTrafficZone] = Convert.DBNull; }

            public bool Lift {
                get {
                    // Lift follows the same three-state rule as the other nullable bools in this
                    // row.
                    try { return (bool)this[this.tableBarcodeDecoderForContacts.columnLift]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Lift' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnLift] = value; }
            }

            public bool IsLiftNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnLift); }

            public void SetLiftNull() { this[this.tableBarcodeDecoderForContacts.columnLift] = Convert.DBNull; }

            public string Fax {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnFax]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Fax' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnFax] = value; }
            }

            public bool IsFaxNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnFax); }

            public void SetFaxNull() { this[this.tableBarcodeDecoderForContacts.columnFax] = Convert.DBNull; }

            public global::System.DateTime BirthDate {
                get {
                    // A missing BirthDate is DBNull, which the getter reports as
                    // StrongTypingException. IsBirthDateNull is the only way to test for it
                    // without catching.
                    try { return (global::System.DateTime)this[this.tableBarcodeDecoderForContacts.columnBirthDate]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'BirthDate' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnBirthDate] = value; }
            }

            public bool IsBirthDateNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnBirthDate); }

            public void SetBirthDateNull() { this[this.tableBarcodeDecoderForContacts.columnBirthDate] = Convert.DBNull; }

            public string BirthCity {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnBirthCity]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'BirthCity' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnBirthCity] = value; }
            }

            public bool IsBirthCityNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnBirthCity); }

            public void SetBirthCityNull() { this[this.tableBarcodeDecoderForContacts.columnBirthCity] = Convert.DBNull; }

            public string Gender {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnGender]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Gender' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnGender] = value; }
            }

            public bool IsGenderNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnGender); }

            public void SetGenderNull() { this[this.tableBarcodeDecoderForContacts.columnGender] = Convert.DBNull; }

            public string FacebookId {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnFacebookId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'FacebookId' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnFacebookId] = value; }
            }

            public bool IsFacebookIdNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnFacebookId); }

            public void SetFacebookIdNull() { this[this.tableBarcodeDecoderForContacts.columnFacebookId] = Convert.DBNull; }

            public string Notes {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnNotes]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'Notes' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnNotes] = value; }
            }

            public bool IsNotesNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnNotes); }

            public void SetNotesNull() { this[this.tableBarcodeDecoderForContacts.columnNotes] = Convert.DBNull; }

            public int CreateStoreId {
                get {
                    try { return (int)this[this.tableBarcodeDecoderForContacts.columnCreateStoreId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'CreateStoreId' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnCreateStoreId] = value; }
            }

            public bool IsCreateStoreIdNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnCreateStoreId); }

            public void SetCreateStoreIdNull() { this[this.tableBarcodeDecoderForContacts.columnCreateStoreId] = Convert.DBNull; }

            public global::System.DateTime LastPurchaseDate {
                get {
                    // LastPurchaseDate is returned with the column's UnspecifiedLocal handling,
                    // and the row applies no time-zone conversion.
                    try { return (global::System.DateTime)this[this.tableBarcodeDecoderForContacts.columnLastPurchaseDate]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'LastPurchaseDate' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnLastPurchaseDate] = value; }
            }

            public bool IsLastPurchaseDateNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnLastPurchaseDate); }

            public void SetLastPurchaseDateNull() { this[this.tableBarcodeDecoderForContacts.columnLastPurchaseDate] = Convert.DBNull; }

            public int DefaultDeliveryAlternativeAddressId {
                get {
                    try { return (int)this[this.tableBarcodeDecoderForContacts.columnDefaultDeliveryAlternativeAddressId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'DefaultDeliveryAlternativeAddressId' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnDefaultDeliveryAlternativeAddressId] = value; }
            }

            public bool IsDefaultDeliveryAlternativeAddressIdNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnDefaultDeliveryAlternativeAddressId); }

            public void SetDefaultDeliveryAlternativeAddressIdNull() { this[this.tableBarcodeDecoderForContacts.columnDefaultDeliveryAlternativeAddressId] = Convert.DBNull; }

            public global::System.DateTime PublicAdministrationActivationDate {
                get {
                    try { return (global::System.DateTime)this[this.tableBarcodeDecoderForContacts.columnPublicAdministrationActivationDate]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'PublicAdministrationActivationDate' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnPublicAdministrationActivationDate] = value; }
            }

            public bool IsPublicAdministrationActivationDateNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnPublicAdministrationActivationDate); }

            public void SetPublicAdministrationActivationDateNull() { this[this.tableBarcodeDecoderForContacts.columnPublicAdministrationActivationDate] = Convert.DBNull; }

            public string PublicAdministrationCode {
                get {
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnPublicAdministrationCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'PublicAdministrationCode' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnPublicAdministrationCode] = value; }
            }

            public bool IsPublicAdministrationCodeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnPublicAdministrationCode); }

            public void SetPublicAdministrationCodeNull() { this[this.tableBarcodeDecoderForContacts.columnPublicAdministrationCode] = Convert.DBNull; }

            public int CountryVatId {
                get {
                    // CountryVatId is stored separately from CountryId. Neither is derived from
                    // the other.
                    try { return (int)this[this.tableBarcodeDecoderForContacts.columnCountryVatId]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'CountryVatId' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnCountryVatId] = value; }
            }

            public bool IsCountryVatIdNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnCountryVatId); }

            public void SetCountryVatIdNull() { this[this.tableBarcodeDecoderForContacts.columnCountryVatId] = Convert.DBNull; }

            public bool IsLegalPerson {
                get {
                    // IsLegalPerson can be DBNull, so the getter throws rather than answering
                    // false when the value was never recorded.
                    try { return (bool)this[this.tableBarcodeDecoderForContacts.columnIsLegalPerson]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'IsLegalPerson' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnIsLegalPerson] = value; }
            }

            public bool IsIsLegalPersonNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnIsLegalPerson); }

            public void SetIsLegalPersonNull() { this[this.tableBarcodeDecoderForContacts.columnIsLegalPerson] = Convert.DBNull; }

            public bool AuthMarketingAnalysis {
                get {
                    // Each Auth flag is its own nullable bool. DBNull differs from false and makes
                    // the getter throw, so code treating a missing flag as false must test
                    // IsAuthMarketingAnalysisNull, and likewise for the others, first.
                    try { return (bool)this[this.tableBarcodeDecoderForContacts.columnAuthMarketingAnalysis]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'AuthMarketingAnalysis' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnAuthMarketingAnalysis] = value; }
            }

            public bool IsAuthMarketingAnalysisNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnAuthMarketingAnalysis); }

            public void SetAuthMarketingAnalysisNull() { this[this.tableBarcodeDecoderForContacts.columnAuthMarketingAnalysis] = Convert.DBNull; }

            public bool AuthMarketingNotifications {
                get {
                    try { return (bool)this[this.tableBarcodeDecoderForContacts.columnAuthMarketingNotifications]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'AuthMarketingNotifications' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnAuthMarketingNotifications] = value; }
            }

            public bool IsAuthMarketingNotificationsNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnAuthMarketingNotifications); }

            public void SetAuthMarketingNotificationsNull() { this[this.tableBarcodeDecoderForContacts.columnAuthMarketingNotifications] = Convert.DBNull; }

            public bool AuthSensitiveData {
                get {
                    try { return (bool)this[this.tableBarcodeDecoderForContacts.columnAuthSensitiveData]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'AuthSensitiveData' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnAuthSensitiveData] = value; }
            }

            public bool IsAuthSensitiveDataNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnAuthSensitiveData); }

            public void SetAuthSensitiveDataNull() { this[this.tableBarcodeDecoderForContacts.columnAuthSensitiveData] = Convert.DBNull; }

            public bool AuthThirdPartiesAnalysis {
                get {
                    try { return (bool)this[this.tableBarcodeDecoderForContacts.columnAuthThirdPartiesAnalysis]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'AuthThirdPartiesAnalysis' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnAuthThirdPartiesAnalysis] = value; }
            }

            public bool IsAuthThirdPartiesAnalysisNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnAuthThirdPartiesAnalysis); }

            public void SetAuthThirdPartiesAnalysisNull() { this[this.tableBarcodeDecoderForContacts.columnAuthThirdPartiesAnalysis] = Convert.DBNull; }

            public int VoucherCount {
                get {
                    // VoucherCount is read as stored. The row neither counts vouchers nor keeps
                    // this value in step with any other table.
                    try { return (int)this[this.tableBarcodeDecoderForContacts.columnVoucherCount]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'VoucherCount' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnVoucherCount] = value; }
            }

            public bool IsVoucherCountNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnVoucherCount); }

            public void SetVoucherCountNull() { this[this.tableBarcodeDecoderForContacts.columnVoucherCount] = Convert.DBNull; }

            public string EIDestinationCode {
                get {
                    // EIDestinationCode is a free string column. DBNull throws, and an empty
                    // string is returned as a value.
                    try { return (string)this[this.tableBarcodeDecoderForContacts.columnEIDestinationCode]; }
                    catch (InvalidCastException e) { throw new StrongTypingException("The value for column 'EIDestinationCode' in table 'BarcodeDecoderForContacts' is DBNull.", e); }
                }
                set { this[this.tableBarcodeDecoderForContacts.columnEIDestinationCode] = value; }
            }

            public bool IsEIDestinationCodeNull() { return this.IsNull(this.tableBarcodeDecoderForContacts.columnEIDestinationCode); }

            public void SetEIDestinationCodeNull() { this[this.tableBarcodeDecoderForContacts.columnEIDestinationCode] = Convert.DBNull; }
        }

        /// <summary>
        /// This is the handler signature for the four OrderDetailGlasses row events declared on the
        /// table. The argument carries the row and the DataRowAction.
        /// </summary>
        public delegate void OrderDetailGlassesRowChangeEventHandler(object sender, OrderDetailGlassesRowChangeEvent e);

        public partial class OrderDetailGlassesDataTable {
            /// <summary>
            /// These column fields are private, unlike the internal ones of the other tables, so
            /// only OrderDetailGlassesDataTable itself, across its partial parts, can use them.
            /// </summary>
            private global::System.Data.DataColumn columnOrderDetailId;
            private global::System.Data.DataColumn columnClinicalStatusId;
            private global::System.Data.DataColumn columnGlassesDistanceType;
            private global::System.Data.DataColumn columnFrameSuppliedByCustomer;
            private global::System.Data.DataColumn columnFrameA;
            private global::System.Data.DataColumn columnFrameB;
            private global::System.Data.DataColumn columnFrameDE;
            private global::System.Data.DataColumn columnFrameDistance;
            private global::System.Data.DataColumn columnFrameSpace;
            private global::System.Data.DataColumn columnLensSaleType;
            private global::System.Data.DataColumn columnLensLeftIsNear;
            private global::System.Data.DataColumn columnLensLeftIsIntermediate;
            private global::System.Data.DataColumn columnLensLeftIsFar;
            private global::System.Data.DataColumn columnLensLeftPD;
            private global::System.Data.DataColumn columnLensLeftHorizontalDecentration;
            private global::System.Data.DataColumn columnLensLeftHeight;
            private global::System.Data.DataColumn columnLensLeftSpecialBC;
            private global::System.Data.DataColumn columnLensLeftVerticalOC;
            private global::System.Data.DataColumn columnLensLeftSphere;
            private global::System.Data.DataColumn columnLensLeftCylinder;
            private global::System.Data.DataColumn columnLensLeftAxis;
            private global::System.Data.DataColumn columnLensLeftAdd;
            private global::System.Data.DataColumn columnLensLeftPrism1;
            private global::System.Data.DataColumn columnLensLeftBase1;
            private global::System.Data.DataColumn columnLensLeftPrism2;
            private global::System.Data.DataColumn columnLensLeftBase2;
            private global::System.Data.DataColumn columnLensRightIsNear;
            private global::System.Data.DataColumn columnLensRightIsIntermediate;
            private global::System.Data.DataColumn columnLensRightIsFar;
            private global::System.Data.DataColumn columnLensRightPD;
            private global::System.Data.DataColumn columnLensRightHorizontalDecentration;
            private global::System.Data.DataColumn columnLensRightHeight;
            private global::System.Data.DataColumn columnLensRightSpecialBC;
            private global::System.Data.DataColumn columnLensRightVerticalOC;
            private global::System.Data.DataColumn columnLensRightAxis;
            private global::System.Data.DataColumn columnLensRightSphere;
            private global::System.Data.DataColumn columnLensRightCylinder;
            private global::System.Data.DataColumn columnLensRightAdd;
            private global::System.Data.DataColumn columnLensRightPrism1;
            private global::System.Data.DataColumn columnLensRightBase1;
            private global::System.Data.DataColumn columnLensRightPrism2;
            private global::System.Data.DataColumn columnLensRightBase2;
            private global::System.Data.DataColumn columnLensLeftRB;
            private global::System.Data.DataColumn columnLensRightRB;
            private global::System.Data.DataColumn columnLensLeftDiameter;
            private global::System.Data.DataColumn columnLensRightDiameter;
            private global::System.Data.DataColumn columnLensLeftOpticalZone;
            private global::System.Data.DataColumn columnLensRightOpticalZone;
            private global::System.Data.DataColumn columnLensLeftFlange;
            private global::System.Data.DataColumn columnLensRightFlange;
            private global::System.Data.DataColumn columnLensLength;
            private global::System.Data.DataColumn columnLensHeight;
            private global::System.Data.DataColumn columnBridge;
            private global::System.Data.DataColumn columnSPDFarRight;
            private global::System.Data.DataColumn columnSPDFarLeft;
            private global::System.Data.DataColumn columnSPDNearRight;
            private global::System.Data.DataColumn columnSPDNearLeft;
            private global::System.Data.DataColumn columnOpticalCenterHeightRight;
            private global::System.Data.DataColumn columnOpticalCenterHeightLeft;
            private global::System.Data.DataColumn columnSegmentHeightRight;
            private global::System.Data.DataColumn columnSegmentHeightLeft;
            private global::System.Data.DataColumn columnDecentralizationRight;
            private global::System.Data.DataColumn columnDecentralizationLeft;
            private global::System.Data.DataColumn columnCornealDistanceRight;
            private global::System.Data.DataColumn columnCornealDistanceLeft;
            private global::System.Data.DataColumn columnPantoscopicAngle;
            private global::System.Data.DataColumn columnWindingAngle;
            private global::System.Data.DataColumn columnClinicalStatusWarnings;
            private global::System.Data.DataColumn columnUserPreliminaryWarnings;
            private global::System.Data.DataColumn columnLiabilityConfirmed;
            private global::System.Data.DataColumn columnAdoptedSolutions;
            private global::System.Data.DataColumn columnProvidedIndications;
            private global::System.Data.DataColumn columnIsTrainingRequired;
            private global::System.Data.DataColumn columnIsPeriodicalControlRequired;
            private global::System.Data.DataColumn columnIsPeriodicalMaintenanceRequired;
            private global::System.Data.DataColumn columnProductionType;
            private global::System.Data.DataColumn columnProductionLocationName;
            private global::System.Data.DataColumn columnAdditionalInterventions;
            private global::System.Data.DataColumn columnFilterCategory;
            private global::System.Data.DataColumn columnAllowSendToFactory;

            /// <summary>
            /// TableName is set before BeginInit, so the dataset's OrderDetailGlasses getter can
            /// find the table by name. InitClass runs between BeginInit and EndInit, and EndInit
            /// completes the initialization work DataTable defers while the table is being set up.
            /// </summary>
            public OrderDetailGlassesDataTable() {
                this.TableName = "OrderDetailGlasses";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Clone and Copy create the new table through this override, so copies are
            /// OrderDetailGlassesDataTable instances with the same construction path.
            /// </summary>
            protected override DataTable CreateInstance() { return new OrderDetailGlassesDataTable(); }

            /// <summary>
            /// The four events share the OrderDetailGlassesRowChangeEventHandler signature.
            /// Handlers receive an OrderDetailGlassesRowChangeEvent holding the affected row and
            /// its DataRowAction.
            /// </summary>
            public event OrderDetailGlassesRowChangeEventHandler OrderDetailGlassesRowChanged;
            public event OrderDetailGlassesRowChangeEventHandler OrderDetailGlassesRowChanging;
            public event OrderDetailGlassesRowChangeEventHandler OrderDetailGlassesRowDeleted;
            public event OrderDetailGlassesRowChangeEventHandler OrderDetailGlassesRowDeleting;
        }

        public partial class OrderDetailGlassesRow : DataRow {
            /// <summary>
            /// Unlike the other row classes, this one keeps no cached table reference. The base
            /// DataRow constructor takes what it needs from the builder.
            /// </summary>
            internal OrderDetailGlassesRow(DataRowBuilder rb) : base(rb) { }
        }

        /// <summary>
        /// These are immutable event arguments: Row and Action are get-only auto-properties fixed
        /// in the constructor.
        /// </summary>
        public class OrderDetailGlassesRowChangeEvent : EventArgs {
            /// <summary>
            /// The values are stored as given, with no null check on row. Action reports the
            /// DataRowAction of the change, for example Add, Change or Delete.
            /// </summary>
            public OrderDetailGlassesRowChangeEvent(OrderDetailGlassesRow row, DataRowAction action) { this.Row = row; this.Action = action; }

            public OrderDetailGlassesRow Row { get; }

            public DataRowAction Action { get; }
        }
    }
}
