// Table adapters of PromoDataSet that the designer files lack: the connection, the adapter and the Fill queries the engine calls.
namespace PromoEngine.PromoDataSetTableAdapters {
    using System;
    using System.Data;
    using System.Data.SqlClient;

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class PromotionsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Each instance owns one SqlDataAdapter and one SqlConnection, and both are created on
        /// first use. Fill builds a fresh select command on every call and hands it to the adapter,
        /// so the adapter only ever holds the query of the latest Fill. This field stays null until
        /// Adapter is first read.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// Null until Connection is first read or assigned. Once created, the same SqlConnection
        /// serves every later Fill of this instance. Other adapter instances build their own
        /// connection unless one is assigned to them.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// ClearBeforeFill starts true, so by default every Fill empties the target table before
        /// loading, and the table then mirrors only the latest query.
        /// </summary>
        public PromotionsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read calls InitAdapter and later reads return that same object. Commands
        /// assigned to it, such as the SelectCommand set in Fill, therefore stay in place until
        /// they are replaced.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The first read builds a connection from the MELRATRAConnectionString application
        /// setting. The connection is not opened here; Fill relies on the data adapter to open and
        /// close it around each query.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // _connection is assigned before Adapter is read, so if that read runs InitAdapter for
            // the first time, any command it builds already sees the new connection. InitAdapter
            // in this class sets no insert or update command, so the two branches only act when
            // one has been assigned to Adapter. The select command needs no rebinding because Fill
            // reads Connection afresh on each call.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// When false, Fill adds to what the table already holds. Rows whose primary key matches an
        /// incoming row are refreshed and the others are appended; a table without a key gets every
        /// row appended.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Creates the adapter with no commands at all, so it has no select command until Fill
        /// assigns one.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
        }

        /// <summary>
        /// Loads the promotions active now at the given store, ordered by PriorityIndex, and
        /// returns how many rows the data adapter added or refreshed. For example, a store linked
        /// to three current, enabled promotions with PriorityIndex 5, 1 and 3 yields 3, and the
        /// rows arrive in the order 1, 3, 5.
        /// </summary>
        public virtual int Fill(PromoDataSet.PromotionsDataTable dataTable, int storeId, int cashRegister) {
            // The inner join keeps only promotions with a PromotionStores row for @StoreId whose
            // IsEnabled is 1. The left join keeps promotions without a voucher generator and
            // leaves EffectVoucherGeneratorCode null for them. BETWEEN is inclusive at both ends,
            // and GETDATE() reads the database server's clock: a promotion ending at 18:00:00
            // still matches at exactly 18:00:00. Two enabled PromotionStores rows for the same
            // promotion and store return that promotion twice.
            SqlCommand command = new SqlCommand(
                "SELECT P.PromotionId, P.Code, P.Name, P.EffectCategory, P.IsExclusive, P.PriorityIndex, P.TriggerValueStep1, P.EffectValueStep1, P.TriggerValueStep2, P.EffectValueStep2, P.TriggerValueStep3, P.EffectValueStep3, P.TriggerQuantity, P.CardTypeId, P.TriggerVoucherGeneratorId, P.ContactClusterId, P.CriteriaString, P.NxMTotalProductQty, P.NxMPromoProductQty, P.NxMMode, P.ComboPrice, P.ComboDiscountValue, P.EffectVoucherGeneratorId, VG.Code AS EffectVoucherGeneratorCode FROM Promotions P JOIN PromotionStores PS ON PS.PromotionId = P.PromotionId AND PS.StoreId = @StoreId AND PS.IsEnabled = 1 LEFT JOIN VoucherGenerators VG ON VG.VoucherGeneratorId = P.EffectVoucherGeneratorId WHERE GETDATE() BETWEEN P.StartDate AND P.EndDate AND (@CashRegister IS NOT NULL) ORDER BY P.PriorityIndex", this.Connection);
            // AddWithValue infers the SQL type from the boxed value, so the int storeId goes out
            // as an Int parameter.
            command.Parameters.AddWithValue("@StoreId", storeId);
            // cashRegister is a non-nullable int passed as a value, so @CashRegister is never NULL
            // and the final predicate holds for every row. The argument does not narrow the
            // result.
            command.Parameters.AddWithValue("@CashRegister", cashRegister);
            // Replaces whatever select command an earlier Fill left on the adapter; the previous
            // command object is simply dropped.
            this.Adapter.SelectCommand = command;
            // Clearing happens before the query runs. If the query then throws, for example
            // because the server is unreachable, the table is left empty rather than holding the
            // earlier promotions.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // DbDataAdapter.Fill opens the connection when it is closed and closes it again
            // afterwards, while an already open connection is left open. SqlClient errors
            // propagate to the caller unchanged.
            return this.Adapter.Fill(dataTable);
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class PromotionDetailsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Uses the same lazy adapter and connection pattern as PromotionsTableAdapter, but the
        /// query returns promotion detail rows for one style at a time. Covering several styles
        /// takes one Fill per StyleId, and with ClearBeforeFill true each call discards the
        /// previous style's rows.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// Kept apart from the promotions adapter's connection: both read the same setting, but
        /// each instance creates its own SqlConnection object.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// With the default true, loading a second style replaces the first style's rows instead of
        /// adding to them.
        /// </summary>
        public PromotionDetailsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read creates the bare adapter through InitAdapter, and Fill then reuses it for
        /// every style.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Built once from the same connection string setting as the other adapters in this file
        /// and kept for the lifetime of the instance.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // Assigning here only changes where later Fill calls go. Fill builds its command from
            // Connection each time, so the next style lookup uses the new connection without
            // further steps.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// Set to false to gather the details of several styles in one table; each Fill then adds
        /// its rows on top of the previous ones instead of replacing them.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Only the adapter object is created; no command is attached until Fill runs.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
        }

        /// <summary>
        /// Loads the detail rows of one style that belong to promotions enabled at the given store
        /// and returns the number of rows added or refreshed. A style with no enabled detail rows
        /// at that store returns 0 and, with ClearBeforeFill true, leaves the table empty.
        /// </summary>
        public virtual int Fill(PromoDataSet.PromotionDetailsDataTable dataTable, int storeId, int cashRegister, int styleId) {
            // A row passes when its promotion has an enabled PromotionStores row for @StoreId, its
            // StyleId equals @StyleId, and IsDisabled is 0 or NULL, since ISNULL turns a missing
            // flag into 0. Promotion dates are not tested here, unlike
            // PromotionsTableAdapter.Fill, which applies the StartDate to EndDate window. A detail
            // whose promotion is outside its dates still comes back.
            SqlCommand command = new SqlCommand(
                "SELECT PD.PromotionId, PD.StyleId, PD.IsTrigger, PD.IsEffect, PD.Price, PD.Discount, PD.DiscountValue, PD.Points, PD.ProductCount, PD.ComboGroupNumber FROM PromotionDetails PD JOIN PromotionStores PS ON PS.PromotionId = PD.PromotionId AND PS.StoreId = @StoreId AND PS.IsEnabled = 1 WHERE PD.StyleId = @StyleId AND ISNULL(PD.IsDisabled, 0) = 0 AND (@CashRegister IS NOT NULL)", this.Connection);
            // Sent as an Int parameter inferred from the int storeId.
            command.Parameters.AddWithValue("@StoreId", storeId);
            // As in the promotions query, an int is never NULL, so this parameter keeps every row.
            command.Parameters.AddWithValue("@CashRegister", cashRegister);
            // Compared with PD.StyleId by equality; an id with no detail rows simply yields an
            // empty result.
            command.Parameters.AddWithValue("@StyleId", styleId);
            // Overwrites the command from the previous style, so Adapter always reflects the most
            // recent styleId.
            this.Adapter.SelectCommand = command;
            // Cleared before the query executes, so a failed query leaves no rows from the
            // previous style behind.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Opens and closes the connection around the query unless it was already open, then
            // returns the count of rows added or refreshed.
            return this.Adapter.Fill(dataTable);
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class ComboGroupsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Loads the combo group rows of every promotion enabled at a store. Like the others, it
        /// keeps one lazily built SqlDataAdapter and SqlConnection per instance and builds the
        /// select command inside Fill.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// Created from the connection string setting on first access to Connection.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// Defaults to replacing the table contents on each Fill.
        /// </summary>
        public ComboGroupsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// InitAdapter runs on the first read only; every later read returns the cached adapter.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Each read after the first returns the cached connection, so all combo group queries of
        /// this instance share it.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // The value is stored first. Reading Adapter afterwards builds the adapter if needed
            // and rebinds any insert or update command already attached to it.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// When false, combo groups from several stores can accumulate in one table across calls.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Creates a bare adapter; Fill attaches the query.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
        }

        /// <summary>
        /// Returns every combo group of every promotion with an enabled link to the store, with no
        /// date or style filter. For example, a store whose only enabled promotion, id 7, has
        /// groups 1 and 2 yields 2 rows, (7, 1) and (7, 2), each with its ProductCount.
        /// </summary>
        public virtual int Fill(PromoDataSet.ComboGroupsDataTable dataTable, int storeId, int cashRegister) {
            // The join on PromotionStores is the only filter. A promotion enabled at the store
            // through two PromotionStores rows contributes its groups twice.
            SqlCommand command = new SqlCommand(
                "SELECT CG.PromotionId, CG.ComboGroupNumber, CG.ProductCount FROM ComboGroups CG JOIN PromotionStores PS ON PS.PromotionId = CG.PromotionId AND PS.StoreId = @StoreId AND PS.IsEnabled = 1 WHERE (@CashRegister IS NOT NULL)", this.Connection);
            // Typed as Int by AddWithValue from the int argument.
            command.Parameters.AddWithValue("@StoreId", storeId);
            // An int is never NULL, so the WHERE clause keeps every joined row.
            command.Parameters.AddWithValue("@CashRegister", cashRegister);
            // The command built in this call replaces the previous one.
            this.Adapter.SelectCommand = command;
            // Clearing first means combo groups of a previously loaded store do not remain
            // alongside the new store's groups.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows added or refreshed, which is 0 when the store has no
            // enabled promotions with combo groups.
            return this.Adapter.Fill(dataTable);
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class ItemTemplatesTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Looks up item templates by their code. Unlike the promotion adapters it takes no store
        /// argument, and the query ends in a plain equality on Code.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// Lazily created from the application's connection string setting.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// By default, a lookup by a new code drops the template loaded by the previous one.
        /// </summary>
        public ItemTemplatesTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Returns the single adapter instance, creating it on first use.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Each adapter class in this file keeps its own connection field. This lookup therefore
        /// does not share a SqlConnection object with the promotion adapters unless the same one is
        /// assigned to both.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // The next Fill builds its command against the newly assigned connection.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// With false, successive lookups of different codes collect their templates in one table.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// No commands are attached until Fill.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
        }

        /// <summary>
        /// Returns the number of template rows whose Code equals the argument, so 0 signals an
        /// unknown code. Disabled templates are returned too, with IsEnabled carrying the flag,
        /// because the query does not filter on it.
        /// </summary>
        public virtual int Fill(PromoDataSet.ItemTemplatesDataTable dataTable, string code) {
            // Equality on Code follows the column's collation on the server, so whether "abc"
            // matches "ABC" is decided there, not here.
            SqlCommand command = new SqlCommand(
                "SELECT ItemTemplateId, Code, Name, Price, IsEnabled FROM ItemTemplates WHERE Code = @Code", this.Connection);
            // The string argument is sent as an NVarChar parameter whose size is taken from the
            // value.
            command.Parameters.AddWithValue("@Code", code);
            // Replaces the previous lookup's command.
            this.Adapter.SelectCommand = command;
            // The table is cleared before execution. A lookup for an unknown code therefore leaves
            // an empty table, so a 0 return and an empty table agree.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The data adapter opens and closes the connection if it was closed beforehand.
            return this.Adapter.Fill(dataTable);
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class ItemTemplateDetailsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Loads the detail rows of one item template by id. The ItemTemplateId column returned by
        /// ItemTemplatesTableAdapter.Fill is the key this query filters on.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// Null until first needed, then built from the connection string setting.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// With the default replace behaviour, details of the previously loaded template disappear
        /// on the next Fill.
        /// </summary>
        public ItemTemplateDetailsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read creates the adapter.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Uses the same lazy construction as the other adapters in this file.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // Later Fill calls pick up the assigned connection, because each one builds its
            // command from Connection.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// Setting false lets the details of several templates be loaded into one table, one id at
        /// a time.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Creates a bare adapter with no commands.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
        }

        /// <summary>
        /// Returns the count of detail rows for the template id. An id with no details, or one that
        /// does not exist, returns 0.
        /// </summary>
        public virtual int Fill(PromoDataSet.ItemTemplateDetailsDataTable dataTable, int itemTemplateId) {
            // Filters only on ItemTemplateId. The query has no ORDER BY, so the row order is
            // whatever the server returns.
            SqlCommand command = new SqlCommand(
                "SELECT ItemTemplateDetailId, ItemTemplateId, RowType, Price FROM ItemTemplateDetails WHERE ItemTemplateId = @ItemTemplateId", this.Connection);
            // The int id is sent as an Int parameter.
            command.Parameters.AddWithValue("@ItemTemplateId", itemTemplateId);
            // Replaces the previous command.
            this.Adapter.SelectCommand = command;
            // Emptied before the query so that only the requested template's details remain.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the number of rows added or refreshed.
            return this.Adapter.Fill(dataTable);
        }
    }

    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    public partial class BarcodeDecoderForContactsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Runs the BarcodeDecoderForContacts stored procedure instead of inline SQL. Whatever
        /// columns the procedure returns are mapped into BarcodeDecoderForContactsDataTable.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// Created from the same connection string setting on first use.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// By default, each Fill replaces the previous result.
        /// </summary>
        public BarcodeDecoderForContactsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// Returns the lazily built adapter.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Cached after the first read.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // Stores the connection for later Fill calls; reading Adapter here may create the
            // adapter first.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        /// <summary>
        /// When false, earlier decoder results stay in the table when a new Fill runs.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// No commands are set here; Fill attaches the stored procedure call.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
        }

        /// <summary>
        /// Both arguments are strings that may be null. contactId must be null, empty or text that
        /// new Guid accepts, while searchString is passed as is. Returns the number of rows added
        /// or refreshed.
        /// </summary>
        public virtual int Fill(PromoDataSet.BarcodeDecoderForContactsDataTable dataTable, string contactId, string searchString) {
            // The command text names the procedure, and the CommandType set below makes SqlClient
            // call it as a stored procedure.
            SqlCommand command = new SqlCommand("BarcodeDecoderForContacts", this.Connection);
            // Without this line the name would be sent as a SQL batch, and the parameters would
            // not be bound to the procedure's arguments.
            command.CommandType = CommandType.StoredProcedure;
            // Both null and "" become DBNull, and any other string goes through new Guid, which
            // throws FormatException for text that is not a GUID. For example, "" sends NULL and
            // "abc" throws. The conversion happens before the table is cleared, so a bad id leaves
            // the current rows untouched.
            command.Parameters.Add("@ContactId", SqlDbType.UniqueIdentifier).Value = string.IsNullOrEmpty(contactId) ? (object)DBNull.Value : new Guid(contactId);
            // Only null becomes DBNull; an empty string is sent as an empty VarChar, unlike
            // contactId, where empty means NULL. Size 100 caps the value sent at 100 characters,
            // so a longer search string is cut at that length. VarChar is the non-Unicode type.
            command.Parameters.Add("@SearchString", SqlDbType.VarChar, 100).Value = (object)searchString ?? DBNull.Value;
            // Replaces the previous command.
            this.Adapter.SelectCommand = command;
            // The table is cleared only after both parameters were built, so a conversion failure
            // above never empties it.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The stored procedure's result set fills the table, and the count of rows added or
            // refreshed is returned.
            return this.Adapter.Fill(dataTable);
        }
    }

    public partial class OrdersTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Unlike the adapters above, this class has no Fill. InitAdapter gives its adapter an
        /// insert and an update command for the Orders table and no select command.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// InitAdapter also reads the connection while building the commands, so the first read of
        /// Adapter creates it as well.
        /// </summary>
        private SqlConnection _connection;

        public OrdersTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read runs InitAdapter, which builds both commands together with their
        /// parameter collections; later reads return the same adapter.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Read by InitAdapter while it builds the two commands, so they are bound to whatever
        /// connection exists at that moment.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // If a connection is assigned before Adapter has ever been read, it is stored first.
            // Reading Adapter then runs InitAdapter, which builds both commands on that new
            // connection, and the two branches reassign the same value. If the connection is
            // assigned later, the branches rebind the already built insert and update commands to
            // it.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Builds both commands once per adapter instance. Parameters are declared by name and SQL
        /// type only, with no value, size or source column set here, so values have to be set
        /// before either command runs.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
            // Inserts one Orders row and supplies OrderId itself. Every column in the list has a
            // parameter of the same name, and SqlClient binds them by name, so the order of the
            // Add calls below does not have to match the VALUES list.
            this._adapter.InsertCommand = new SqlCommand("INSERT INTO [Orders] ([OrderId], [OrderNumber], [Name], [ExternalCode], [Barcode], [CreateStoreId], [CreateCompanyId], [CreateContactId], [AlternativeAddressId], [DestinationStoreId], [DeliveryStoreId], [CreateTime], [CreateUserId], [DeliveryDate], [OrderTypeId], [PaymentTypeId], [CertifyTime], [Notes], [CloseTime], [SupplierCompanyId], [ExpireTime], [IsInvoiceMandatory], [PrintInvoice], [CancelTime], [VoucherValue], [NetValueVatIncluded], [LastActionIndex], [TotalGrossValueVatExcluded], [TrackingNumber], [GrossValueVatIncluded], [DiscountValue], [AdvanceRequiredValue], [AdvancePayedValue], [CurrencyId], [SaleState], [ModifyTime], [TransferTime], [ReceivedTime], [ReceivedState], [VatId], [SessionId], [CancelReasonId], [PosAllowModifyContact], [PosAllowAddProducts], [PosAllowChangePrices], [PosAllowApplyPromotions], [VoucherCode], [VoucherUnlockCode]) VALUES (@OrderId, @OrderNumber, @Name, @ExternalCode, @Barcode, @CreateStoreId, @CreateCompanyId, @CreateContactId, @AlternativeAddressId, @DestinationStoreId, @DeliveryStoreId, @CreateTime, @CreateUserId, @DeliveryDate, @OrderTypeId, @PaymentTypeId, @CertifyTime, @Notes, @CloseTime, @SupplierCompanyId, @ExpireTime, @IsInvoiceMandatory, @PrintInvoice, @CancelTime, @VoucherValue, @NetValueVatIncluded, @LastActionIndex, @TotalGrossValueVatExcluded, @TrackingNumber, @GrossValueVatIncluded, @DiscountValue, @AdvanceRequiredValue, @AdvancePayedValue, @CurrencyId, @SaleState, @ModifyTime, @TransferTime, @ReceivedTime, @ReceivedState, @VatId, @SessionId, @CancelReasonId, @PosAllowModifyContact, @PosAllowAddProducts, @PosAllowChangePrices, @PosAllowApplyPromotions, @VoucherCode, @VoucherUnlockCode)", this.Connection);
            // UniqueIdentifier parameters take Guid values.
            this._adapter.InsertCommand.Parameters.Add("@OrderId", SqlDbType.UniqueIdentifier);
            this._adapter.InsertCommand.Parameters.Add("@OrderNumber", SqlDbType.Int);
            // NVarChar with no size set, so the size sent follows the value's length at execution
            // time.
            this._adapter.InsertCommand.Parameters.Add("@Name", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@ExternalCode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@CreateStoreId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@CreateCompanyId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@CreateContactId", SqlDbType.UniqueIdentifier);
            this._adapter.InsertCommand.Parameters.Add("@AlternativeAddressId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@DestinationStoreId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@DeliveryStoreId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@CreateTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@CreateUserId", SqlDbType.UniqueIdentifier);
            this._adapter.InsertCommand.Parameters.Add("@DeliveryDate", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@OrderTypeId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@PaymentTypeId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@CertifyTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@Notes", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@CloseTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@SupplierCompanyId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@ExpireTime", SqlDbType.DateTime);
            // Bit parameters take bool values: true for 1 and false for 0.
            this._adapter.InsertCommand.Parameters.Add("@IsInvoiceMandatory", SqlDbType.Bit);
            this._adapter.InsertCommand.Parameters.Add("@PrintInvoice", SqlDbType.Bit);
            this._adapter.InsertCommand.Parameters.Add("@CancelTime", SqlDbType.DateTime);
            // Decimal with no precision or scale set here; both are derived from the value when
            // the command runs.
            this._adapter.InsertCommand.Parameters.Add("@VoucherValue", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@NetValueVatIncluded", SqlDbType.Decimal);
            // Int columns hold 32-bit signed values.
            this._adapter.InsertCommand.Parameters.Add("@LastActionIndex", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@TotalGrossValueVatExcluded", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@TrackingNumber", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@GrossValueVatIncluded", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@DiscountValue", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@AdvanceRequiredValue", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@AdvancePayedValue", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@CurrencyId", SqlDbType.NVarChar);
            // TinyInt holds 0 to 255, so SaleState values outside that range cannot be sent.
            this._adapter.InsertCommand.Parameters.Add("@SaleState", SqlDbType.TinyInt);
            this._adapter.InsertCommand.Parameters.Add("@ModifyTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@TransferTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@ReceivedTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@ReceivedState", SqlDbType.TinyInt);
            this._adapter.InsertCommand.Parameters.Add("@VatId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@SessionId", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@CancelReasonId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@PosAllowModifyContact", SqlDbType.Bit);
            this._adapter.InsertCommand.Parameters.Add("@PosAllowAddProducts", SqlDbType.Bit);
            this._adapter.InsertCommand.Parameters.Add("@PosAllowChangePrices", SqlDbType.Bit);
            this._adapter.InsertCommand.Parameters.Add("@PosAllowApplyPromotions", SqlDbType.Bit);
            this._adapter.InsertCommand.Parameters.Add("@VoucherCode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@VoucherUnlockCode", SqlDbType.NVarChar);
            // The row is located by @Original_OrderId alone, and every column, OrderId included,
            // is overwritten. For example, with @Original_OrderId = A and @OrderId = B, the row
            // keyed A ends up keyed B. If no row has key A, the statement affects 0 rows.
            this._adapter.UpdateCommand = new SqlCommand("UPDATE [Orders] SET [OrderId] = @OrderId, [OrderNumber] = @OrderNumber, [Name] = @Name, [ExternalCode] = @ExternalCode, [Barcode] = @Barcode, [CreateStoreId] = @CreateStoreId, [CreateCompanyId] = @CreateCompanyId, [CreateContactId] = @CreateContactId, [AlternativeAddressId] = @AlternativeAddressId, [DestinationStoreId] = @DestinationStoreId, [DeliveryStoreId] = @DeliveryStoreId, [CreateTime] = @CreateTime, [CreateUserId] = @CreateUserId, [DeliveryDate] = @DeliveryDate, [OrderTypeId] = @OrderTypeId, [PaymentTypeId] = @PaymentTypeId, [CertifyTime] = @CertifyTime, [Notes] = @Notes, [CloseTime] = @CloseTime, [SupplierCompanyId] = @SupplierCompanyId, [ExpireTime] = @ExpireTime, [IsInvoiceMandatory] = @IsInvoiceMandatory, [PrintInvoice] = @PrintInvoice, [CancelTime] = @CancelTime, [VoucherValue] = @VoucherValue, [NetValueVatIncluded] = @NetValueVatIncluded, [LastActionIndex] = @LastActionIndex, [TotalGrossValueVatExcluded] = @TotalGrossValueVatExcluded, [TrackingNumber] = @TrackingNumber, [GrossValueVatIncluded] = @GrossValueVatIncluded, [DiscountValue] = @DiscountValue, [AdvanceRequiredValue] = @AdvanceRequiredValue, [AdvancePayedValue] = @AdvancePayedValue, [CurrencyId] = @CurrencyId, [SaleState] = @SaleState, [ModifyTime] = @ModifyTime, [TransferTime] = @TransferTime, [ReceivedTime] = @ReceivedTime, [ReceivedState] = @ReceivedState, [VatId] = @VatId, [SessionId] = @SessionId, [CancelReasonId] = @CancelReasonId, [PosAllowModifyContact] = @PosAllowModifyContact, [PosAllowAddProducts] = @PosAllowAddProducts, [PosAllowChangePrices] = @PosAllowChangePrices, [PosAllowApplyPromotions] = @PosAllowApplyPromotions, [VoucherCode] = @VoucherCode, [VoucherUnlockCode] = @VoucherUnlockCode WHERE [OrderId] = @Original_OrderId", this.Connection);
            // The new-value parameters mirror the insert command's list, one for each column in
            // the SET clause, with the same types.
            this._adapter.UpdateCommand.Parameters.Add("@OrderId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@OrderNumber", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Name", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@ExternalCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@CreateStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@CreateCompanyId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@CreateContactId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@AlternativeAddressId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@DestinationStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@DeliveryStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@CreateTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@CreateUserId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@DeliveryDate", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@OrderTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@PaymentTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@CertifyTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@Notes", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@CloseTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@SupplierCompanyId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@ExpireTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsInvoiceMandatory", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@PrintInvoice", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@CancelTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@VoucherValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@NetValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@LastActionIndex", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@TotalGrossValueVatExcluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@TrackingNumber", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@GrossValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@DiscountValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@AdvanceRequiredValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@AdvancePayedValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@CurrencyId", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@SaleState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@ModifyTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@TransferTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@ReceivedTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@ReceivedState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@VatId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@SessionId", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@CancelReasonId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@PosAllowModifyContact", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@PosAllowAddProducts", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@PosAllowChangePrices", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@PosAllowApplyPromotions", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@VoucherCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@VoucherUnlockCode", SqlDbType.NVarChar);
            // The key the WHERE clause matches: the OrderId the row had before the change.
            this._adapter.UpdateCommand.Parameters.Add("@Original_OrderId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@Original_OrderNumber", SqlDbType.Int);
            // From here on, original values mostly come in pairs: an Int IsNull_Original_ flag
            // followed by the original value of that column. OrderNumber above and CreateTime
            // further down have an original value but no flag.
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Name", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Name", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ExternalCode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ExternalCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Barcode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Barcode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CreateStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CreateStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CreateCompanyId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CreateCompanyId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CreateContactId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CreateContactId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_AlternativeAddressId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_AlternativeAddressId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_DestinationStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_DestinationStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_DeliveryStoreId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_DeliveryStoreId", SqlDbType.Int);
            // CreateTime's original value has no IsNull_Original_ flag, unlike the columns around
            // it.
            this._adapter.UpdateCommand.Parameters.Add("@Original_CreateTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CreateUserId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CreateUserId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_DeliveryDate", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_DeliveryDate", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_OrderTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_OrderTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PaymentTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PaymentTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CertifyTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CertifyTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Notes", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Notes", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CloseTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CloseTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_SupplierCompanyId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_SupplierCompanyId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ExpireTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ExpireTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_IsInvoiceMandatory", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_IsInvoiceMandatory", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PrintInvoice", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PrintInvoice", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CancelTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CancelTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_VoucherValue", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_VoucherValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_NetValueVatIncluded", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_NetValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_LastActionIndex", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_LastActionIndex", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_TotalGrossValueVatExcluded", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_TotalGrossValueVatExcluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_TrackingNumber", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_TrackingNumber", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_GrossValueVatIncluded", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_GrossValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_DiscountValue", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_DiscountValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_AdvanceRequiredValue", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_AdvanceRequiredValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_AdvancePayedValue", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_AdvancePayedValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CurrencyId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CurrencyId", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_SaleState", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_SaleState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ModifyTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ModifyTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_TransferTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_TransferTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ReceivedTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ReceivedTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ReceivedState", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ReceivedState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_VatId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_VatId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_SessionId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_SessionId", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CancelReasonId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CancelReasonId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PosAllowModifyContact", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PosAllowModifyContact", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PosAllowAddProducts", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PosAllowAddProducts", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PosAllowChangePrices", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PosAllowChangePrices", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PosAllowApplyPromotions", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PosAllowApplyPromotions", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_VoucherCode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_VoucherCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_VoucherUnlockCode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_VoucherUnlockCode", SqlDbType.NVarChar);
        }
    }

    public partial class OrderDetailsTableAdapter : global::System.ComponentModel.Component {
        /// <summary>
        /// Like OrdersTableAdapter, this class has no Fill. Its adapter carries an insert and an
        /// update command for OrderDetails and no select command.
        /// </summary>
        private SqlDataAdapter _adapter;

        /// <summary>
        /// Created on first read, which InitAdapter triggers while building the commands.
        /// </summary>
        private SqlConnection _connection;

        public OrderDetailsTableAdapter() {
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The first read builds the adapter and both commands through InitAdapter.
        /// </summary>
        protected internal SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// The instance keeps this connection for both commands until another one is assigned.
        /// </summary>
        internal SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new SqlConnection(global::PromoEngine.Properties.Settings.Default.MELRATRAConnectionString);
                }
                return this._connection;
            }
            // Assigning a connection rebinds the insert and update commands built by InitAdapter.
            // If Adapter has not been read yet, InitAdapter builds them on the new connection
            // instead.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
            }
        }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Same structure as the orders adapter: two commands whose parameters are typed but have
        /// no values, so each value has to be set before a command executes.
        /// </summary>
        private void InitAdapter() {
            this._adapter = new SqlDataAdapter();
            // Each detail row carries its own OrderDetailId and the OrderId of its order, both as
            // UniqueIdentifier. ParentOrderDetailId uses the same type.
            this._adapter.InsertCommand = new SqlCommand("INSERT INTO [OrderDetails] ([OrderDetailId], [OrderId], [ParentOrderDetailId], [ItemTemplateId], [OrderDetailRowNumber], [RowType], [PrintType], [OperationType], [Barcode], [ProductCode], [ProductName], [StyleId], [OrderedQuantity], [UnitOfMeasureName], [GrossUnitValueVatIncluded], [DiscountValue], [NetRowValueVatIncluded], [VatId], [VatRate], [VatValue], [ActionIndex], [ActionIndexRowNumber], [ApprovedQuantity], [WorkApprovedQuantity], [ApproveTime], [ProcessTime], [CloseTime], [PAContestCode], [PAProjectCode], [PADocumentCode], [PADocumentDate], [PAType], [SN], [Attribute1], [Attribute2], [Attribute3], [Attribute4], [Attribute5], [IsOriginalPriceChanged], [DeliveredQuantity], [ReturnedQuantity], [SaleState], [ProductionState], [PurchaseState], [Notes], [OriginalPrice], [TransactionId], [ModifyTime], [ModifyUserId], [TransferTime], [FirstTransferTime], [SupplierId], [ProductImage], [FiscalExpenseTypeId], [MedicalDevice]) VALUES (@OrderDetailId, @OrderId, @ParentOrderDetailId, @ItemTemplateId, @OrderDetailRowNumber, @RowType, @PrintType, @OperationType, @Barcode, @ProductCode, @ProductName, @StyleId, @OrderedQuantity, @UnitOfMeasureName, @GrossUnitValueVatIncluded, @DiscountValue, @NetRowValueVatIncluded, @VatId, @VatRate, @VatValue, @ActionIndex, @ActionIndexRowNumber, @ApprovedQuantity, @WorkApprovedQuantity, @ApproveTime, @ProcessTime, @CloseTime, @PAContestCode, @PAProjectCode, @PADocumentCode, @PADocumentDate, @PAType, @SN, @Attribute1, @Attribute2, @Attribute3, @Attribute4, @Attribute5, @IsOriginalPriceChanged, @DeliveredQuantity, @ReturnedQuantity, @SaleState, @ProductionState, @PurchaseState, @Notes, @OriginalPrice, @TransactionId, @ModifyTime, @ModifyUserId, @TransferTime, @FirstTransferTime, @SupplierId, @ProductImage, @FiscalExpenseTypeId, @MedicalDevice)", this.Connection);
            this._adapter.InsertCommand.Parameters.Add("@OrderDetailId", SqlDbType.UniqueIdentifier);
            this._adapter.InsertCommand.Parameters.Add("@OrderId", SqlDbType.UniqueIdentifier);
            this._adapter.InsertCommand.Parameters.Add("@ParentOrderDetailId", SqlDbType.UniqueIdentifier);
            this._adapter.InsertCommand.Parameters.Add("@ItemTemplateId", SqlDbType.Int);
            // SmallInt holds -32768 to 32767, so a row number such as 40000 cannot be sent in this
            // parameter.
            this._adapter.InsertCommand.Parameters.Add("@OrderDetailRowNumber", SqlDbType.SmallInt);
            this._adapter.InsertCommand.Parameters.Add("@RowType", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@PrintType", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@OperationType", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@ProductCode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@ProductName", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@StyleId", SqlDbType.Int);
            // Quantities are Decimal, so fractional amounts such as 1.5 pass through without being
            // rounded to an integer.
            this._adapter.InsertCommand.Parameters.Add("@OrderedQuantity", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@UnitOfMeasureName", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@GrossUnitValueVatIncluded", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@DiscountValue", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@NetRowValueVatIncluded", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@VatId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@VatRate", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@VatValue", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@ActionIndex", SqlDbType.SmallInt);
            this._adapter.InsertCommand.Parameters.Add("@ActionIndexRowNumber", SqlDbType.SmallInt);
            this._adapter.InsertCommand.Parameters.Add("@ApprovedQuantity", SqlDbType.Decimal);
            // This parameter is Int, unlike the Decimal ApprovedQuantity above it, so this
            // quantity cannot carry fractions.
            this._adapter.InsertCommand.Parameters.Add("@WorkApprovedQuantity", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@ApproveTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@ProcessTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@CloseTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@PAContestCode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@PAProjectCode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@PADocumentCode", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@PADocumentDate", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@PAType", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@SN", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@Attribute1", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@Attribute2", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@Attribute3", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@Attribute4", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@Attribute5", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@IsOriginalPriceChanged", SqlDbType.Bit);
            this._adapter.InsertCommand.Parameters.Add("@DeliveredQuantity", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@ReturnedQuantity", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@SaleState", SqlDbType.TinyInt);
            this._adapter.InsertCommand.Parameters.Add("@ProductionState", SqlDbType.TinyInt);
            this._adapter.InsertCommand.Parameters.Add("@PurchaseState", SqlDbType.TinyInt);
            this._adapter.InsertCommand.Parameters.Add("@Notes", SqlDbType.NVarChar);
            this._adapter.InsertCommand.Parameters.Add("@OriginalPrice", SqlDbType.Decimal);
            this._adapter.InsertCommand.Parameters.Add("@TransactionId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@ModifyTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@ModifyUserId", SqlDbType.UniqueIdentifier);
            this._adapter.InsertCommand.Parameters.Add("@TransferTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@FirstTransferTime", SqlDbType.DateTime);
            this._adapter.InsertCommand.Parameters.Add("@SupplierId", SqlDbType.Int);
            // VarBinary takes a byte array; with no size set, the whole array is sent.
            this._adapter.InsertCommand.Parameters.Add("@ProductImage", SqlDbType.VarBinary);
            this._adapter.InsertCommand.Parameters.Add("@FiscalExpenseTypeId", SqlDbType.Int);
            this._adapter.InsertCommand.Parameters.Add("@MedicalDevice", SqlDbType.Bit);
            // The row is found through @Original_OrderDetailId only, and every column is
            // overwritten, OrderId included. Setting @OrderId to another order's id moves the
            // detail row to that order: detail D of order A becomes a row of order B with the same
            // id D.
            this._adapter.UpdateCommand = new SqlCommand("UPDATE [OrderDetails] SET [OrderDetailId] = @OrderDetailId, [OrderId] = @OrderId, [ParentOrderDetailId] = @ParentOrderDetailId, [ItemTemplateId] = @ItemTemplateId, [OrderDetailRowNumber] = @OrderDetailRowNumber, [RowType] = @RowType, [PrintType] = @PrintType, [OperationType] = @OperationType, [Barcode] = @Barcode, [ProductCode] = @ProductCode, [ProductName] = @ProductName, [StyleId] = @StyleId, [OrderedQuantity] = @OrderedQuantity, [UnitOfMeasureName] = @UnitOfMeasureName, [GrossUnitValueVatIncluded] = @GrossUnitValueVatIncluded, [DiscountValue] = @DiscountValue, [NetRowValueVatIncluded] = @NetRowValueVatIncluded, [VatId] = @VatId, [VatRate] = @VatRate, [VatValue] = @VatValue, [ActionIndex] = @ActionIndex, [ActionIndexRowNumber] = @ActionIndexRowNumber, [ApprovedQuantity] = @ApprovedQuantity, [WorkApprovedQuantity] = @WorkApprovedQuantity, [ApproveTime] = @ApproveTime, [ProcessTime] = @ProcessTime, [CloseTime] = @CloseTime, [PAContestCode] = @PAContestCode, [PAProjectCode] = @PAProjectCode, [PADocumentCode] = @PADocumentCode, [PADocumentDate] = @PADocumentDate, [PAType] = @PAType, [SN] = @SN, [Attribute1] = @Attribute1, [Attribute2] = @Attribute2, [Attribute3] = @Attribute3, [Attribute4] = @Attribute4, [Attribute5] = @Attribute5, [IsOriginalPriceChanged] = @IsOriginalPriceChanged, [DeliveredQuantity] = @DeliveredQuantity, [ReturnedQuantity] = @ReturnedQuantity, [SaleState] = @SaleState, [ProductionState] = @ProductionState, [PurchaseState] = @PurchaseState, [Notes] = @Notes, [OriginalPrice] = @OriginalPrice, [TransactionId] = @TransactionId, [ModifyTime] = @ModifyTime, [ModifyUserId] = @ModifyUserId, [TransferTime] = @TransferTime, [FirstTransferTime] = @FirstTransferTime, [SupplierId] = @SupplierId, [ProductImage] = @ProductImage, [FiscalExpenseTypeId] = @FiscalExpenseTypeId, [MedicalDevice] = @MedicalDevice WHERE [OrderDetailId] = @Original_OrderDetailId", this.Connection);
            this._adapter.UpdateCommand.Parameters.Add("@OrderDetailId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@OrderId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@ParentOrderDetailId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@ItemTemplateId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@OrderDetailRowNumber", SqlDbType.SmallInt);
            this._adapter.UpdateCommand.Parameters.Add("@RowType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@PrintType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@OperationType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@Barcode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@ProductCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@ProductName", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@StyleId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@OrderedQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@UnitOfMeasureName", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@GrossUnitValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@DiscountValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@NetRowValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@VatId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@VatRate", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@VatValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@ActionIndex", SqlDbType.SmallInt);
            this._adapter.UpdateCommand.Parameters.Add("@ActionIndexRowNumber", SqlDbType.SmallInt);
            this._adapter.UpdateCommand.Parameters.Add("@ApprovedQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@WorkApprovedQuantity", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@ApproveTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@ProcessTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@CloseTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@PAContestCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@PAProjectCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@PADocumentCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@PADocumentDate", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@PAType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@SN", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@Attribute1", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@Attribute2", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@Attribute3", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@Attribute4", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@Attribute5", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsOriginalPriceChanged", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@DeliveredQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@ReturnedQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@SaleState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@ProductionState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@PurchaseState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@Notes", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@OriginalPrice", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@TransactionId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@ModifyTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@ModifyUserId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@TransferTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@FirstTransferTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@SupplierId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@ProductImage", SqlDbType.VarBinary);
            this._adapter.UpdateCommand.Parameters.Add("@FiscalExpenseTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@MedicalDevice", SqlDbType.Bit);
            // The original key that the WHERE clause compares with OrderDetailId.
            this._adapter.UpdateCommand.Parameters.Add("@Original_OrderDetailId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@Original_OrderId", SqlDbType.UniqueIdentifier);
            // Original values then mostly follow as pairs of an Int IsNull_Original_ flag and the
            // value. OrderDetailId, OrderId, StyleId and OrderedQuantity have an original value
            // without a flag.
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ParentOrderDetailId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ParentOrderDetailId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ItemTemplateId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ItemTemplateId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_OrderDetailRowNumber", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_OrderDetailRowNumber", SqlDbType.SmallInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_RowType", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_RowType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PrintType", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PrintType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_OperationType", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_OperationType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Barcode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Barcode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ProductCode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ProductCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ProductName", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ProductName", SqlDbType.NVarChar);
            // StyleId and OrderedQuantity carry an original value without an IsNull_Original_
            // flag.
            this._adapter.UpdateCommand.Parameters.Add("@Original_StyleId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_OrderedQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_UnitOfMeasureName", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_UnitOfMeasureName", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_GrossUnitValueVatIncluded", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_GrossUnitValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_DiscountValue", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_DiscountValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_NetRowValueVatIncluded", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_NetRowValueVatIncluded", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_VatId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_VatId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_VatRate", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_VatRate", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_VatValue", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_VatValue", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ActionIndex", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ActionIndex", SqlDbType.SmallInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ActionIndexRowNumber", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ActionIndexRowNumber", SqlDbType.SmallInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ApprovedQuantity", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ApprovedQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_WorkApprovedQuantity", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_WorkApprovedQuantity", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ApproveTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ApproveTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ProcessTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ProcessTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_CloseTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_CloseTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PAContestCode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PAContestCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PAProjectCode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PAProjectCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PADocumentCode", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PADocumentCode", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PADocumentDate", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PADocumentDate", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PAType", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PAType", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_SN", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_SN", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Attribute1", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Attribute1", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Attribute2", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Attribute2", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Attribute3", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Attribute3", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Attribute4", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Attribute4", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_Attribute5", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_Attribute5", SqlDbType.NVarChar);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_IsOriginalPriceChanged", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_IsOriginalPriceChanged", SqlDbType.Bit);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_DeliveredQuantity", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_DeliveredQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ReturnedQuantity", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ReturnedQuantity", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_SaleState", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_SaleState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ProductionState", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ProductionState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_PurchaseState", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_PurchaseState", SqlDbType.TinyInt);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_OriginalPrice", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_OriginalPrice", SqlDbType.Decimal);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_TransactionId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_TransactionId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ModifyTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ModifyTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_ModifyUserId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_ModifyUserId", SqlDbType.UniqueIdentifier);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_TransferTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_TransferTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_FirstTransferTime", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_FirstTransferTime", SqlDbType.DateTime);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_SupplierId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_SupplierId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_FiscalExpenseTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_FiscalExpenseTypeId", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@IsNull_Original_MedicalDevice", SqlDbType.Int);
            this._adapter.UpdateCommand.Parameters.Add("@Original_MedicalDevice", SqlDbType.Bit);
        }
    }

}
