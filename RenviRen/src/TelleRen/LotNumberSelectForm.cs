/*
 * Lets the user pick an existing lot (season) for a product, or define a new one, and hands the
 * choice back through public fields. On Load it gets a unit of work, creating and owning one if
 * the caller supplied none, applies the initial stock and expiry filters and reads the
 * LotManagementType setting. It then fills the lookup through LoadLots and sets the captions.
 * Changing either radio filter reloads the list, and choosing an entry fills or clears the date
 * editors. OK validates the choice, creates the new lot through a stored procedure when needed,
 * and closes with DialogResult.OK so the caller can read LotId, LotNumber, LotStartDate and
 * LotEndDate.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RenviRen;
using DevExpress.Xpo;
using System.Data.SqlClient;
using DevExpress.Xpo.DB;
using DevExpress.Data.Filtering;
using System.Data;
using TelleRen.Properties;

using Resources = TelleRen.Properties.Resources;

namespace TelleRen
{
    public partial class LotNumberSelectForm : XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The caller may set this before showing the form; if it is still null at Load, the form
        /// creates its own and disposes it in Dispose.
        /// </summary>
        public UnitOfWork UnitOfWork { set; get; }
        private SimpleButton sbCancel;
        private SimpleButton sbOK;
        /// <summary>
        /// LotId, LotNumber, LotEndDate and LotStartDate are assigned only on the OK path in
        /// sbOK_Click; after Cancel they keep their previous values.
        /// </summary>
        public int LotId;
        public string LotNumber;
        public DateTime LotEndDate;
        public DateTime LotStartDate;
        private LabelControl lcLotNumber;
        private LabelControl lcValidity;
        private LookUpEdit lueLots;
        private DateEdit deFrom;
        private DateEdit deTo;
        private LabelControl labelControl1;
        /// <summary>
        /// This property is write-only and must be set before Load, because LoadLots reads
        /// enableEdit to decide whether to append the entry for creating a new lot.
        /// </summary>
        public bool EnableEdit { set { enableEdit = value; } }
        private TextBox teNewLotNumber;
        private LabelControl lcNewLotNumber;
        private PanelControl pcFilters;
        private LabelControl lcExpiryDate;
        private LabelControl lcInStock;
        private RadioGroup rgExpiryDate;
        private RadioGroup rgInStock;
        /// <summary>
        /// When productId is null, LoadLots skips the stored procedure and uses a fixed criterion
        /// instead.
        /// </summary>
        private readonly string productId;
        private readonly int storeId;
        /// <summary>
        /// showInStock and expireDate are matched at Load against the radio item values: null, "I"
        /// or "N" for stock, and null, "V" or "E" for expiry.
        /// </summary>
        private readonly string showInStock;
        private readonly string expireDate;
        /// <summary>
        /// This is read from the settings at Load and compared after ToUpper with "DEFAULT" or
        /// "PRODUCTIONDATE". It decides captions, which fields OK requires and which editors stay
        /// enabled.
        /// </summary>
        private string lotManagementType;
        private bool enableEdit = false;
        private bool ownsUnitOfWork;

        /// <summary>
        /// With this constructor productId stays null and storeId stays 0, so LoadLots falls back
        /// to the generic season filter.
        /// </summary>
        public LotNumberSelectForm()
        {
            InitializeComponent();
        }

        public LotNumberSelectForm(string productId, int storeId, string showInStock, string expireDate)
        {
            InitializeComponent();

            this.productId = productId;
            this.storeId = storeId;
            this.showInStock = showInStock;
            this.expireDate = expireDate;
        }

        /// <summary>
        /// This reads lotManagementType, so it has to run after Load has read the setting. Item
        /// indexes 0 to 2 follow the designer order: All, then the two filter values.
        /// </summary>
        private void SetCaptions()
        {
            Text = Resources.SelectLotNumberFormCaption;
            lcLotNumber.Text = Resources.LotNumberSelectorForm_LotCode;

            // Any value other than DEFAULT, including an unknown one, gets the production-date
            // caption.
            if (lotManagementType.ToUpper() == "DEFAULT")
                lcValidity.Text = Resources.GeneralValidity;
            else
                lcValidity.Text = Resources.LotNumberSelectorForm_ProductionDate;

            lcNewLotNumber.Text = Resources.GeneralLotNumber;
            lcInStock.Text = Resources.GeneralStock;
            lcExpiryDate.Text = Resources.GeneralExpiryDate;
            rgInStock.Properties.Items[0].Description = Resources.GeneralAll;
            rgInStock.Properties.Items[1].Description = Resources.GeneralInStock;
            rgInStock.Properties.Items[2].Description = Resources.GeneralNotInStock;
            rgExpiryDate.Properties.Items[0].Description = Resources.GeneralAll;
            rgExpiryDate.Properties.Items[1].Description = Resources.GeneralValid;
            rgExpiryDate.Properties.Items[2].Description = Resources.GeneralExpired;
        }

        private void LotNumberSelectForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (UnitOfWork is null)
                {
                    UnitOfWork = RenviRen.ConnectionHelper.CreateNewUnitOfWork(Defaults.RemoteConnectionString, AutoCreateOption.SchemaAlreadyExists);
                    ownsUnitOfWork = true;
                }

                // Setting SelectedIndex can raise SelectedIndexChanged, which runs LoadLots before
                // lotManagementType is read. That is why lueLots_EditValueChanged loads the
                // setting itself when it is still null.
                rgInStock.SelectedIndex = rgInStock.Properties.Items.GetItemIndexByValue(showInStock);
                rgExpiryDate.SelectedIndex = rgExpiryDate.Properties.Items.GetItemIndexByValue(expireDate);
                // If the setting is absent, the passed default "Default" applies.
                lotManagementType = SettingsHelper.GetSettingFromDataBase("LotManagementType", null,
                        "[Default/ProductionDate].Default: the lots must have and ExpireDate(Season.EndDate) and the Name and Code are inserted manually when defining a new lot. ProductionDate: the EpiryDate of the product will be automatically calculated from ProductionDate(Season.StartDate) and product ValidityDays. Season Code and Name will also be calculated automatically.", "Default", true);

                // In PRODUCTIONDATE mode the user enters neither the lot name nor the end date, so
                // only the start date is editable for a new lot.
                if (lotManagementType.ToUpper() == "PRODUCTIONDATE")
                {
                    teNewLotNumber.Enabled = false;
                    deTo.Enabled = false;
                }

                // LoadLots comes before SetCaptions; both rely on the setting read above.
                LoadLots();
                SetCaptions();
            }
            catch (Exception ex)
            {
                // A failure during Load is only written to disk, and the form stays open with
                // whatever was loaded.
                ErrorHandling.WriteExceptionToDisk(ex);
            }
        }

        void sbCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Existing lots are copied straight into the output fields. The new-lot entry first goes
        /// through the required-field checks and CreateNewSeason, and any failure leaves the dialog
        /// open.
        /// </summary>
        void sbOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateSelection())
                {
                    // 1000000 is the SeasonId that LoadLots gives the appended new-lot entry.
                    if ((int)lueLots.EditValue == 1000000)
                    {
                        // The start date is required in both management modes.
                        if (deFrom.EditValue == null)
                        {
                            Messages.ShowMessageExclamation(Resources.LotNumberSelectorForm_RequestProductionDate);
                            return;
                        }

                        // Only DEFAULT mode also requires a name and an end date, since
                        // PRODUCTIONDATE mode disables those editors.
                        if (lotManagementType.ToUpper() == "DEFAULT")
                        {
                            if (string.IsNullOrEmpty(teNewLotNumber.Text))
                            {
                                Messages.ShowMessageExclamation(Resources.LotNumberSelectorForm_RequestSeasonCode);
                                return;
                            }

                            if (deTo.EditValue == null)
                            {
                                Messages.ShowMessageExclamation(Resources.LotNumberSelectorForm_RequestEndDate);
                                return;
                            }
                        }

                        // A null result means creation failed and has already been reported, so
                        // the dialog stays open.
                        int? returnValue = CreateNewSeason();
                        if (returnValue.HasValue)
                        {
                            LotId = returnValue.Value;
                            // In PRODUCTIONDATE mode the name box is disabled, so LotNumber
                            // receives whatever text it holds, normally empty.
                            LotNumber = teNewLotNumber.Text;
                            LotEndDate = deTo.DateTime;
                            LotStartDate = deFrom.DateTime;
                        }
                        else return;
                    }
                    else
                    {
                        // For an existing lot, the name is the lookup's display text (the Name
                        // column), and the dates come from the editors filled in
                        // lueLots_EditValueChanged.
                        LotId = Convert.ToInt32(lueLots.EditValue);
                        LotNumber = lueLots.Properties.GetDisplayText(lueLots.EditValue);
                        LotEndDate = deTo.DateTime;
                        LotStartDate = deFrom.DateTime;
                    }
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private int? CreateNewSeason()
        {
            int? returnValue = default;

            var cmd = new SqlCommand("BOCreateNewSeason", new SqlConnection(Defaults.CentralConnectionString));
            cmd.CommandType = CommandType.StoredProcedure;
            // @Name is sent only when text was entered; in PRODUCTIONDATE mode the box is
            // disabled, so the parameter is normally left out.
            if (!string.IsNullOrEmpty(teNewLotNumber.Text))
                cmd.Parameters.AddWithValue("@Name", teNewLotNumber.Text);
            cmd.Parameters.AddWithValue("@StartDate", deFrom.EditValue);
            cmd.Parameters.AddWithValue("@EndDate", deTo.EditValue);
            cmd.Parameters.AddWithValue("@ProductId", productId);
            cmd.Parameters.AddWithValue("@ManagementType", lotManagementType.ToUpper());
            // No input value is set on the first call; the second call below sets it so the remote
            // copy gets the same id as the central lot.
            SqlParameter lotIdPar = cmd.Parameters.Add("@LotId", SqlDbType.Int);
            lotIdPar.Direction = ParameterDirection.InputOutput;

            object newLotId = null;

            try
            {
                DatabaseOperations.SqlExecuteNonQuery(cmd);
                newLotId = lotIdPar.Value;

                // Both null and DBNull count as "no lot created" and lead to the message and log
                // below.
                if (newLotId != null && newLotId != DBNull.Value)
                {
                    returnValue = Convert.ToInt32(newLotId);

                    // LOCALLY STORE IN REMOTE DATABASE IF CURRENT DATABASE IS SET IN LOCAL MODE (DatabaseLevel = 0):
                    // -----------------------------------------------------------------------------------------------
                    if (Defaults.DatabaseLevel == 0 && Defaults.CentralConnectionString != Defaults.RemoteConnectionString)
                    {
                        // The same command and parameters run again on the remote connection, with
                        // @LotId now carrying the central id. For example, if the central call
                        // returned 42, the remote call receives @LotId = 42.
                        cmd.Connection = new SqlConnection(Defaults.RemoteConnectionString);
                        cmd.Parameters["@LotId"].Value = returnValue;
                        DatabaseOperations.SqlExecuteNonQuery(cmd);
                    }

                    return returnValue;
                }
                Messages.ShowMessageExclamation("Impossibile creare il nuovo lotto");
                LogHandling.LogMessageToDisk($"Impossibile creare il nuovo lotto: {teNewLotNumber.Text}");
                return default;
            }
            catch (Exception ex)
            {
                // Exceptions are handled here and null is returned, so sbOK_Click leaves the
                // dialog open.
                ErrorHandling.HandleException(ex);
                return default;
            }
        }

        /// <summary>
        /// Only checks that some entry is selected; the new-lot fields are checked in sbOK_Click.
        /// </summary>
        private bool ValidateSelection()
        {
            if (lueLots.EditValue is null)
            {
                Messages.ShowMessageExclamation(Resources.SelectLotNumberFormMess1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds an XPCollection of Seasons, filters it, optionally appends the new-lot entry and
        /// binds it to the lookup. It runs again on every filter change.
        /// </summary>
        private void LoadLots()
        {
            var seasons = new XPCollection(UnitOfWork, typeof(Seasons));

            if (!(productId is null))
            {
                // The procedure receives the current radio values, so the list reflects the
                // selected stock and expiry filters.
                var cmd = new SqlCommand("BOLotsGetSeasonForProducts_1_17", new SqlConnection(Defaults.RemoteConnectionString));
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ProductId", productId);
                cmd.Parameters.AddWithValue("@StoreId", storeId);
                cmd.Parameters.AddWithValue("@ShowInStock", rgInStock.EditValue);
                cmd.Parameters.AddWithValue("@ExpiredDate", rgExpiryDate.EditValue);

                DataTable dt = new DataTable();
                try
                {
                    cmd.Connection.Open();
                    // If this fails, dt stays an empty table, so the id filter below is built from
                    // an empty array.
                    dt = DatabaseOperations.SqlFillDataTable(cmd);
                }
                catch (Exception ex)
                {
                    ErrorHandling.HandleException(ex);
                }
                finally
                {
                    cmd.Connection.Close();
                }

                int[] seasonsIdsArray = new int[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The cast requires the SeasonId column to come back as an int.
                    seasonsIdsArray[i] = (int)dt.Rows[i]["SeasonId"];
                }
                // Restricts the collection to the seasons whose ids the procedure returned.
                seasons.Criteria = new InOperator("SeasonId", seasonsIdsArray);
            }
            else
                seasons.Criteria = CriteriaOperator.Parse("SeasonType = 0 AND Code <> 'LOT'");

            seasons.LoadingEnabled = true;

            // SE L'UTENTE HA I PERMESSI, AGGIUNGE LA VOCE PER <NUOVO LOTTO>
            // -------------------------------------------------------------
            if (enableEdit)
            {
                // The entry is created in the collection's own session and added to the collection
                // only so that it appears in the list. Its id 1000000 is what sbOK_Click and
                // lueLots_EditValueChanged test for.
                var season = new Seasons(seasons.Session);
                season.SeasonId = 1000000;
                season.SeasonType = 0;
                season.Name = "<< AGGIUNGI NUOVO >>";
                season.Code = "L1";
                seasons.Add(season);
            }

            // Columns are cleared first because this runs again on each filter change and would
            // otherwise duplicate them.
            lueLots.Properties.Columns.Clear();
            lueLots.Properties.DataSource = seasons;
            lueLots.Properties.ValueMember = "SeasonId";
            lueLots.Properties.DisplayMember = "Name";
            lueLots.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SeasonId", 10, "Id"));
            lueLots.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 50, Resources.GeneralName));
            lueLots.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StartDate", Resources.GeneralStartDate, 25, DevExpress.Utils.FormatType.DateTime, "dd-MM-yyyy", true, DevExpress.Utils.HorzAlignment.Near));
            lueLots.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EndDate", Resources.GeneralEndDate, 25, DevExpress.Utils.FormatType.DateTime, "dd-MM-yyyy", true, DevExpress.Utils.HorzAlignment.Near));
            // Index 2 is the StartDate column, so lots are listed by start date, earliest first.
            lueLots.Properties.SortColumnIndex = 2;
            lueLots.Properties.Columns[2].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // Selecting the first row raises EditValueChanged, which fills the date editors for
            // that lot.
            lueLots.ItemIndex = 0;

        }

        /// <summary>
        /// Switches the form between viewing an existing lot's dates and entering a new lot.
        /// </summary>
        private void lueLots_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (lueLots.EditValue is null)
                    return;

                // The new-lot entry enables both date editors, shows the name box and clears the
                // dates so nothing from the previous lot carries over.
                if ((int)lueLots.EditValue == 1000000)
                {
                    deFrom.Enabled = true;
                    deTo.Enabled = true;
                    lcNewLotNumber.Visible = true;
                    teNewLotNumber.Visible = true;
                    deFrom.EditValue = null;
                    deTo.EditValue = null;
                }
                else
                {
                    var season = UnitOfWork.FindObject<Seasons>(CriteriaOperator.Parse("SeasonId = ?", (int)lueLots.EditValue));
                    if (!(season is null))
                    {
                        // SaleEndDate is used when present, otherwise EndDate. For example, an
                        // EndDate of yesterday with no SaleEndDate shows the notice, but the lot
                        // can still be chosen.
                        if ((season.SaleEndDate ?? season.EndDate) < DateTime.Now.Date)
                            Messages.ShowMessageInfo(Resources.SelectLotNumberFormMess2);
                        deFrom.Enabled = false;
                        deTo.Enabled = false;
                        lcNewLotNumber.Visible = false;
                        teNewLotNumber.Visible = false;
                        deFrom.EditValue = season.StartDate;
                        deTo.EditValue = season.EndDate;
                    }
                }

                // The event can fire before Load has read the setting, so it is read here when
                // still missing.
                if (lotManagementType is null)
                    lotManagementType = SettingsHelper.GetSettingFromDataBase("LotManagementType", null,
                        "[Default/ProductionDate].Default: the lots must have and ExpireDate(Season.EndDate) and the Name and Code are inserted manually when defining a new lot. ProductionDate: the EpiryDate of the product will be automatically calculated from ProductionDate(Season.StartDate) and product ValidityDays. Season Code and Name will also be calculated automatically.", "Default", true);

                // This re-disables the name and end date after the new-lot branch above has
                // enabled deTo.
                if (!(lotManagementType is null) && lotManagementType.ToUpper() == "PRODUCTIONDATE")
                {
                    teNewLotNumber.Enabled = false;
                    deTo.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Reloads the lot list with the new stock filter.
        /// </summary>
        private void rgInStock_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadLots();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// Reloads the lot list with the new expiry filter.
        /// </summary>
        private void rgExpiryDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                LoadLots();
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        /// <summary>
        /// The unit of work is disposed only when ownsUnitOfWork shows that Load created it; a
        /// caller-supplied one is left to the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                if (ownsUnitOfWork && UnitOfWork != null)
                {
                    UnitOfWork.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LotNumberSelectForm));
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.sbOK = new DevExpress.XtraEditors.SimpleButton();
            this.lcLotNumber = new DevExpress.XtraEditors.LabelControl();
            this.lcValidity = new DevExpress.XtraEditors.LabelControl();
            this.lueLots = new DevExpress.XtraEditors.LookUpEdit();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.deTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teNewLotNumber = new System.Windows.Forms.TextBox();
            this.lcNewLotNumber = new DevExpress.XtraEditors.LabelControl();
            this.pcFilters = new DevExpress.XtraEditors.PanelControl();
            this.rgExpiryDate = new DevExpress.XtraEditors.RadioGroup();
            this.rgInStock = new DevExpress.XtraEditors.RadioGroup();
            this.lcExpiryDate = new DevExpress.XtraEditors.LabelControl();
            this.lcInStock = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lueLots.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcFilters)).BeginInit();
            this.pcFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgExpiryDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInStock.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sbCancel
            // 
            this.sbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbCancel.ImageOptions.Image")));
            this.sbCancel.Location = new System.Drawing.Point(474, 189);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(97, 23);
            this.sbCancel.TabIndex = 9;
            this.sbCancel.Text = "Cancel";
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // sbOK
            // 
            this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbOK.ImageOptions.Image")));
            this.sbOK.Location = new System.Drawing.Point(371, 189);
            this.sbOK.Name = "sbOK";
            this.sbOK.Size = new System.Drawing.Size(97, 23);
            this.sbOK.TabIndex = 8;
            this.sbOK.Text = "OK";
            this.sbOK.Click += new System.EventHandler(this.sbOK_Click);
            // 
            // lcLotNumber
            // 
            this.lcLotNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcLotNumber.Appearance.Options.UseFont = true;
            this.lcLotNumber.Location = new System.Drawing.Point(14, 88);
            this.lcLotNumber.Name = "lcLotNumber";
            this.lcLotNumber.Size = new System.Drawing.Size(84, 19);
            this.lcLotNumber.TabIndex = 0;
            this.lcLotNumber.Text = "Lot Number";
            // 
            // lcValidity
            // 
            this.lcValidity.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcValidity.Appearance.Options.UseFont = true;
            this.lcValidity.Location = new System.Drawing.Point(14, 120);
            this.lcValidity.Name = "lcValidity";
            this.lcValidity.Size = new System.Drawing.Size(52, 19);
            this.lcValidity.TabIndex = 2;
            this.lcValidity.Text = "Validity";
            // 
            // lueLots
            // 
            this.lueLots.Location = new System.Drawing.Point(134, 85);
            this.lueLots.Name = "lueLots";
            this.lueLots.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lueLots.Properties.Appearance.Options.UseFont = true;
            this.lueLots.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueLots.Properties.NullText = "";
            this.lueLots.Size = new System.Drawing.Size(435, 26);
            this.lueLots.TabIndex = 1;
            this.lueLots.EditValueChanged += new System.EventHandler(this.lueLots_EditValueChanged);
            // 
            // deFrom
            // 
            this.deFrom.EditValue = null;
            this.deFrom.Enabled = false;
            this.deFrom.Location = new System.Drawing.Point(134, 117);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.deFrom.Properties.Appearance.Options.UseFont = true;
            this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Size = new System.Drawing.Size(202, 26);
            this.deFrom.TabIndex = 3;
            // 
            // deTo
            // 
            this.deTo.EditValue = null;
            this.deTo.Enabled = false;
            this.deTo.Location = new System.Drawing.Point(367, 117);
            this.deTo.Name = "deTo";
            this.deTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.deTo.Properties.Appearance.Options.UseFont = true;
            this.deTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTo.Size = new System.Drawing.Size(202, 26);
            this.deTo.TabIndex = 5;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(351, 125);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "-";
            // 
            // teNewLotNumber
            // 
            this.teNewLotNumber.Font = new System.Drawing.Font("Tahoma", 12F);
            this.teNewLotNumber.Location = new System.Drawing.Point(134, 150);
            this.teNewLotNumber.Name = "teNewLotNumber";
            this.teNewLotNumber.Size = new System.Drawing.Size(435, 27);
            this.teNewLotNumber.TabIndex = 7;
            this.teNewLotNumber.Visible = false;
            // 
            // lcNewLotNumber
            // 
            this.lcNewLotNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcNewLotNumber.Appearance.Options.UseFont = true;
            this.lcNewLotNumber.Location = new System.Drawing.Point(14, 150);
            this.lcNewLotNumber.Name = "lcNewLotNumber";
            this.lcNewLotNumber.Size = new System.Drawing.Size(36, 19);
            this.lcNewLotNumber.TabIndex = 6;
            this.lcNewLotNumber.Text = "Lotto";
            this.lcNewLotNumber.Visible = false;
            // 
            // pcFilters
            // 
            this.pcFilters.Controls.Add(this.rgExpiryDate);
            this.pcFilters.Controls.Add(this.rgInStock);
            this.pcFilters.Controls.Add(this.lcExpiryDate);
            this.pcFilters.Controls.Add(this.lcInStock);
            this.pcFilters.Location = new System.Drawing.Point(2, 2);
            this.pcFilters.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pcFilters.Name = "pcFilters";
            this.pcFilters.Size = new System.Drawing.Size(565, 66);
            this.pcFilters.TabIndex = 10;
            // 
            // rgExpiryDate
            // 
            this.rgExpiryDate.Location = new System.Drawing.Point(132, 36);
            this.rgExpiryDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgExpiryDate.Name = "rgExpiryDate";
            this.rgExpiryDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All", true, null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("V", "Valid", true, null, "Valid"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("E", "Expired", true, null, "Expired")});
            this.rgExpiryDate.Size = new System.Drawing.Size(427, 21);
            this.rgExpiryDate.TabIndex = 1;
            this.rgExpiryDate.SelectedIndexChanged += new System.EventHandler(this.rgExpiryDate_SelectedIndexChanged);
            // 
            // rgInStock
            // 
            this.rgInStock.Location = new System.Drawing.Point(132, 8);
            this.rgInStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rgInStock.Name = "rgInStock";
            this.rgInStock.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All", true, null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("I", "In Stock", true, null, "InStock"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Not In Stock", true, null, "NotInStock")});
            this.rgInStock.Size = new System.Drawing.Size(427, 21);
            this.rgInStock.TabIndex = 1;
            this.rgInStock.SelectedIndexChanged += new System.EventHandler(this.rgInStock_SelectedIndexChanged);
            // 
            // lcExpiryDate
            // 
            this.lcExpiryDate.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcExpiryDate.Appearance.Options.UseFont = true;
            this.lcExpiryDate.Location = new System.Drawing.Point(12, 38);
            this.lcExpiryDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcExpiryDate.Name = "lcExpiryDate";
            this.lcExpiryDate.Size = new System.Drawing.Size(81, 19);
            this.lcExpiryDate.TabIndex = 0;
            this.lcExpiryDate.Text = "Expiry Date";
            // 
            // lcInStock
            // 
            this.lcInStock.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lcInStock.Appearance.Options.UseFont = true;
            this.lcInStock.Location = new System.Drawing.Point(12, 8);
            this.lcInStock.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lcInStock.Name = "lcInStock";
            this.lcInStock.Size = new System.Drawing.Size(59, 19);
            this.lcInStock.TabIndex = 0;
            this.lcInStock.Text = "In Stock";
            // 
            // LotNumberSelectForm
            // 
            this.AcceptButton = this.sbOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(583, 224);
            this.ControlBox = false;
            this.Controls.Add(this.pcFilters);
            this.Controls.Add(this.lcNewLotNumber);
            this.Controls.Add(this.teNewLotNumber);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.deTo);
            this.Controls.Add(this.deFrom);
            this.Controls.Add(this.lueLots);
            this.Controls.Add(this.lcValidity);
            this.Controls.Add(this.lcLotNumber);
            this.Controls.Add(this.sbOK);
            this.Controls.Add(this.sbCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LotNumberSelectForm";
            this.Text = "Select Lot Number";
            this.Load += new System.EventHandler(this.LotNumberSelectForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lueLots.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcFilters)).EndInit();
            this.pcFilters.ResumeLayout(false);
            this.pcFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgExpiryDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInStock.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
