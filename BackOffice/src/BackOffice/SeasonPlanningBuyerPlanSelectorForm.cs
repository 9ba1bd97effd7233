/*
 * Modal dialog that lets the user pick an existing buyer plan (order) of one season, or ask for a
 * new one, and enter a quantity. The constructor stores the season, the optional supplier and the
 * optional locked plan, then configures the lookup. LoadBuyerPlans queries the form's own unit of
 * work, builds a caption for each plan and preselects one, and toggling the supplier checkbox runs
 * that load again. After closing, the caller reads DialogResult (OK with SelectedBuyerPlanId,
 * Retry with CreateNewRequested, or Cancel) together with SelectedQuantity.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Xpo;
using RenviRen;

namespace BackOffice
{
    public sealed class SeasonPlanningBuyerPlanSelectorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created with the form on the remote connection and used by every LoadBuyerPlans call;
        /// the BuyerPlans objects read through it are only used to copy values into lookup items.
        /// </summary>
        private readonly UnitOfWork unitOfWork = RenviRen.ConnectionHelper.CreateNewUnitOfWork(BOApp.RemoteConnectionString, DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists);
        private readonly int seasonId;
        private readonly int? supplierId;
        /// <summary>
        /// When set, the dialog is pinned to this one plan: the lookup and the New Order button are
        /// disabled and the supplier filter is ignored.
        /// </summary>
        private readonly int? lockedBuyerPlanId;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lcPrompt;
        private DevExpress.XtraEditors.LookUpEdit lueBuyerPlans;
        private DevExpress.XtraEditors.CheckEdit ceSameSupplierOnly;
        private DevExpress.XtraEditors.LabelControl lcEffectiveBudgetQuantity;
        private DevExpress.XtraEditors.SpinEdit seQuantity;
        private DevExpress.XtraEditors.SimpleButton sbOpen;
        private DevExpress.XtraEditors.SimpleButton sbNewOrder;
        private DevExpress.XtraEditors.SimpleButton sbCancel;

        /// <summary>
        /// Set only by the New Order button; it stays false when the dialog is closed with Open or
        /// Cancel.
        /// </summary>
        public bool CreateNewRequested { get; private set; }

        public int? SelectedBuyerPlanId
        {
            get
            {
                // Both null and DBNull count as no selection.
                return lueBuyerPlans.EditValue == null || lueBuyerPlans.EditValue == DBNull.Value
                    ? null
                    : (int?)Convert.ToInt32(lueBuyerPlans.EditValue);
            }
        }

        /// <summary>
        /// The spin editor allows only whole numbers from 0 to int.MaxValue, so the conversion fits
        /// in an int.
        /// </summary>
        public int SelectedQuantity => Convert.ToInt32(seQuantity.Value);

        public SeasonPlanningBuyerPlanSelectorForm(int seasonId, int? supplierId, int initialQuantity, int? lockedBuyerPlanId = null)
        {
            InitializeComponent();

            // Fields are assigned before the checkbox is set below, because setting Checked raises
            // CheckedChanged, which runs LoadBuyerPlans and reads these fields.
            this.seasonId = seasonId;
            this.supplierId = supplierId;
            this.lockedBuyerPlanId = lockedBuyerPlanId;

            lueBuyerPlans.Properties.NullText = string.Empty;
            lueBuyerPlans.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            lueBuyerPlans.Properties.DisplayMember = nameof(BuyerPlanLookupItem.DisplayName);
            lueBuyerPlans.Properties.ValueMember = nameof(BuyerPlanLookupItem.BuyerPlanId);
            lueBuyerPlans.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo(nameof(BuyerPlanLookupItem.DisplayName), "Order"));

            ceSameSupplierOnly.Checked = supplierId.HasValue;
            // The filter can't be toggled without a supplier or when the order is locked.
            ceSameSupplierOnly.Enabled = supplierId.HasValue && !lockedBuyerPlanId.HasValue;
            // Negative starting quantities become 0, which matches the spin editor's MinValue.
            seQuantity.EditValue = Math.Max(0, initialQuantity);
            sbNewOrder.Enabled = !lockedBuyerPlanId.HasValue;
            lueBuyerPlans.Enabled = !lockedBuyerPlanId.HasValue;

            // When supplierId has a value, setting Checked above has already raised CheckedChanged
            // and loaded the list. This call covers the case where Checked stays false and no
            // event fires, so the list may be loaded twice.
            LoadBuyerPlans();
        }

        private void LoadBuyerPlans()
        {
            var baseQuery = unitOfWork.Query<BuyerPlans>().Where(x => x.SeasonId != null && x.SeasonId.SeasonId == seasonId);
            // A locked order takes priority over the supplier filter, so the list holds at most
            // that one order.
            if (lockedBuyerPlanId.HasValue)
                baseQuery = baseQuery.Where(x => x.BuyerPlanId == lockedBuyerPlanId.Value);
            else if (ceSameSupplierOnly.Checked && supplierId.HasValue)
                baseQuery = baseQuery.Where(x => x.SupplierId != null && x.SupplierId.CompanyId == supplierId.Value);

            // The query is fetched with ToList before the projection. Building the items and
            // sorting by descending id then happen in memory.
            var orders = baseQuery.ToList()
                .Select(x => new BuyerPlanLookupItem
                {
                    BuyerPlanId = x.BuyerPlanId,
                    Name = x.Name,
                    SupplierName = x.SupplierId == null ? string.Empty : x.SupplierId.Name,
                    DeliveryStartDate = x.DeliveryStartDate,
                    DeliveryEndDate = x.DeliveryEndDate
                })
                .OrderByDescending(x => x.BuyerPlanId)
                .ToList();

            foreach (var item in orders)
            {
                var supplierName = string.IsNullOrWhiteSpace(item.SupplierName) ? "No supplier" : item.SupplierName.Trim();
                var periodCaption = BuildPeriodCaption(item.DeliveryStartDate, item.DeliveryEndDate);
                // With no name, no supplier and no dates, this gives "#12 - (No name) | No
                // supplier".
                item.DisplayName = string.Format(
                    "#{0} - {1} | {2}{3}",
                    item.BuyerPlanId,
                    string.IsNullOrWhiteSpace(item.Name) ? "(No name)" : item.Name.Trim(),
                    supplierName,
                    string.IsNullOrWhiteSpace(periodCaption) ? string.Empty : " | " + periodCaption);
            }

            lueBuyerPlans.Properties.DataSource = orders;
            // The list is sorted by descending id, so without a lock the newest plan (highest id)
            // is preselected, and a reload after toggling the filter resets any earlier choice to
            // that plan. With a lock the list holds only the locked plan; if that plan isn't in
            // the season, the list is empty and nothing is selected.
            if (orders.Count > 0)
                lueBuyerPlans.EditValue = lockedBuyerPlanId ?? orders[0].BuyerPlanId;
            else
                lueBuyerPlans.EditValue = null;
        }

        private void ceSameSupplierOnly_CheckedChanged(object sender, EventArgs e)
        {
            LoadBuyerPlans();
        }

        /// <summary>
        /// Returns an empty string when both dates are missing, and the display name then drops the
        /// trailing period segment.
        /// </summary>
        private static string BuildPeriodCaption(DateTime? startDate, DateTime? endDate)
        {
            if (!startDate.HasValue && !endDate.HasValue)
                return string.Empty;
            // In these custom formats '/' is replaced by the current culture's date separator, so
            // that character follows the user's locale.
            if (startDate.HasValue && endDate.HasValue)
                return string.Format("{0:dd/MM/yyyy} - {1:dd/MM/yyyy}", startDate.Value, endDate.Value);
            // With only one date the caption reads "From ..." or "Until ...", which keeps the
            // missing side out of the text.
            if (startDate.HasValue)
                return string.Format("From {0:dd/MM/yyyy}", startDate.Value);
            return string.Format("Until {0:dd/MM/yyyy}", endDate.Value);
        }

        private void sbOpen_Click(object sender, EventArgs e)
        {
            if (!SelectedBuyerPlanId.HasValue)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(this, "Select an order before continuing.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // sbOpen has DialogResult OK, so clicking it would close the form. Resetting to
                // None keeps the dialog open until an order is chosen.
                DialogResult = DialogResult.None;
            }
        }

        private void sbNewOrder_Click(object sender, EventArgs e)
        {
            // sbNewOrder has no DialogResult in the designer, so the assignment below is what
            // closes the modal dialog.
            CreateNewRequested = true;
            // Retry together with CreateNewRequested tells the caller to create a new order.
            // SelectedBuyerPlanId may still hold the preselected order.
            DialogResult = DialogResult.Retry;
        }

        protected override void OnClosed(EventArgs e)
        {
            // The unit of work is owned by this form and is disposed when the form closes, so the
            // list can't be reloaded after that.
            unitOfWork.Dispose();
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is sbOpen, so pressing Enter runs the same validation as clicking Open.
        /// CancelButton makes Esc close the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lcPrompt = new DevExpress.XtraEditors.LabelControl();
            this.lueBuyerPlans = new DevExpress.XtraEditors.LookUpEdit();
            this.ceSameSupplierOnly = new DevExpress.XtraEditors.CheckEdit();
            this.lcEffectiveBudgetQuantity = new DevExpress.XtraEditors.LabelControl();
            this.seQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.sbOpen = new DevExpress.XtraEditors.SimpleButton();
            this.sbNewOrder = new DevExpress.XtraEditors.SimpleButton();
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lueBuyerPlans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSameSupplierOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuantity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcPrompt
            // 
            this.lcPrompt.Location = new System.Drawing.Point(12, 15);
            this.lcPrompt.Name = "lcPrompt";
            this.lcPrompt.Size = new System.Drawing.Size(258, 13);
            this.lcPrompt.TabIndex = 0;
            this.lcPrompt.Text = "Select an existing order for this season or create a new one:";
            // 
            // lueBuyerPlans
            // 
            this.lueBuyerPlans.Location = new System.Drawing.Point(12, 40);
            this.lueBuyerPlans.Name = "lueBuyerPlans";
            this.lueBuyerPlans.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueBuyerPlans.Size = new System.Drawing.Size(536, 20);
            this.lueBuyerPlans.TabIndex = 1;
            // 
            // ceSameSupplierOnly
            // 
            this.ceSameSupplierOnly.Location = new System.Drawing.Point(12, 70);
            this.ceSameSupplierOnly.Name = "ceSameSupplierOnly";
            this.ceSameSupplierOnly.Properties.Caption = "Show only orders with the current product supplier";
            this.ceSameSupplierOnly.Size = new System.Drawing.Size(350, 20);
            this.ceSameSupplierOnly.TabIndex = 2;
            this.ceSameSupplierOnly.CheckedChanged += new System.EventHandler(this.ceSameSupplierOnly_CheckedChanged);
            // 
            // lcEffectiveBudgetQuantity
            // 
            this.lcEffectiveBudgetQuantity.Location = new System.Drawing.Point(12, 104);
            this.lcEffectiveBudgetQuantity.Name = "lcEffectiveBudgetQuantity";
            this.lcEffectiveBudgetQuantity.Size = new System.Drawing.Size(114, 13);
            this.lcEffectiveBudgetQuantity.TabIndex = 3;
            this.lcEffectiveBudgetQuantity.Text = "Effective Budget Quantity:";
            // 
            // seQuantity
            // 
            this.seQuantity.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seQuantity.Location = new System.Drawing.Point(148, 100);
            this.seQuantity.Name = "seQuantity";
            this.seQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seQuantity.Properties.IsFloatValue = false;
            this.seQuantity.Properties.Mask.EditMask = "n0";
            this.seQuantity.Properties.MaxValue = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.seQuantity.Properties.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seQuantity.Size = new System.Drawing.Size(120, 20);
            this.seQuantity.TabIndex = 4;
            // 
            // sbOpen
            // 
            this.sbOpen.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sbOpen.Location = new System.Drawing.Point(311, 149);
            this.sbOpen.Name = "sbOpen";
            this.sbOpen.Size = new System.Drawing.Size(75, 23);
            this.sbOpen.TabIndex = 5;
            this.sbOpen.Text = "Open";
            this.sbOpen.Click += new System.EventHandler(this.sbOpen_Click);
            // 
            // sbNewOrder
            // 
            this.sbNewOrder.Location = new System.Drawing.Point(392, 149);
            this.sbNewOrder.Name = "sbNewOrder";
            this.sbNewOrder.Size = new System.Drawing.Size(75, 23);
            this.sbNewOrder.TabIndex = 6;
            this.sbNewOrder.Text = "New Order";
            this.sbNewOrder.Click += new System.EventHandler(this.sbNewOrder_Click);
            // 
            // sbCancel
            // 
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.Location = new System.Drawing.Point(473, 149);
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.Size = new System.Drawing.Size(75, 23);
            this.sbCancel.TabIndex = 7;
            this.sbCancel.Text = "Cancel";
            // 
            // SeasonPlanningBuyerPlanSelectorForm
            // 
            this.AcceptButton = this.sbOpen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sbCancel;
            this.ClientSize = new System.Drawing.Size(560, 193);
            this.Controls.Add(this.sbCancel);
            this.Controls.Add(this.sbNewOrder);
            this.Controls.Add(this.sbOpen);
            this.Controls.Add(this.seQuantity);
            this.Controls.Add(this.lcEffectiveBudgetQuantity);
            this.Controls.Add(this.ceSameSupplierOnly);
            this.Controls.Add(this.lueBuyerPlans);
            this.Controls.Add(this.lcPrompt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SeasonPlanningBuyerPlanSelectorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Order";
            ((System.ComponentModel.ISupportInitialize)(this.lueBuyerPlans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSameSupplierOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuantity.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Row shown in the lookup. DisplayMember and ValueMember point to DisplayName and
        /// BuyerPlanId through nameof, so renaming these properties keeps the binding in step.
        /// </summary>
        private sealed class BuyerPlanLookupItem
        {
            public int BuyerPlanId { get; set; }

            public string Name { get; set; }

            public string SupplierName { get; set; }

            public DateTime? DeliveryStartDate { get; set; }

            public DateTime? DeliveryEndDate { get; set; }

            /// <summary>
            /// Filled in by the caption loop in LoadBuyerPlans after projection, not by the query.
            /// </summary>
            public string DisplayName { get; set; }
        }
    }
}
