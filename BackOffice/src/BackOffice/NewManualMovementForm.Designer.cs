namespace BackOffice
{
    partial class NewManualMovementForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewManualMovementForm));
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.memoEditNotes = new DevExpress.XtraEditors.MemoEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barLargeButtonItemAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemRemove = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItemPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControlNote = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditRelatedEntity = new DevExpress.XtraEditors.LookUpEdit();
            this.companiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productContainerDataSet = new BackOffice.DataSources.ProductContainerDataSet();
            this.lookUpEditCause = new DevExpress.XtraEditors.LookUpEdit();
            this.causesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControlRelatedEntity = new DevExpress.XtraEditors.LabelControl();
            this.labelControlCauseId = new DevExpress.XtraEditors.LabelControl();
            this.productContainerUserControl1 = new BackOffice.UserControls.ProductContainerUserControl();
            this.causesTableAdapter = new BackOffice.DataSources.ProductContainerDataSetTableAdapters.CausesTableAdapter();
            this.companiesTableAdapter = new BackOffice.DataSources.ProductContainerDataSetTableAdapters.CompaniesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRelatedEntity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productContainerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCause.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.causesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlTop
            // 
            this.panelControlTop.Controls.Add(this.memoEditNotes);
            this.panelControlTop.Controls.Add(this.labelControlNote);
            this.panelControlTop.Controls.Add(this.lookUpEditRelatedEntity);
            this.panelControlTop.Controls.Add(this.lookUpEditCause);
            this.panelControlTop.Controls.Add(this.labelControlRelatedEntity);
            this.panelControlTop.Controls.Add(this.labelControlCauseId);
            this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTop.Location = new System.Drawing.Point(0, 40);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(934, 74);
            this.panelControlTop.TabIndex = 0;
            // 
            // memoEditNotes
            // 
            this.memoEditNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditNotes.Location = new System.Drawing.Point(414, 2);
            this.memoEditNotes.MenuManager = this.barManager1;
            this.memoEditNotes.Name = "memoEditNotes";
            this.memoEditNotes.Size = new System.Drawing.Size(515, 42);
            this.memoEditNotes.TabIndex = 10;
            this.memoEditNotes.UseOptimizedRendering = true;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barLargeButtonItemAdd,
            this.barLargeButtonItemRemove,
            this.barLargeButtonItemSave,
            this.barLargeButtonItemClose,
            this.barLargeButtonItemPrint});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 6;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItemPrint)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barLargeButtonItemAdd
            // 
            this.barLargeButtonItemAdd.Caption = "Add";
            this.barLargeButtonItemAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemAdd.Glyph")));
            this.barLargeButtonItemAdd.Id = 0;
            this.barLargeButtonItemAdd.Name = "barLargeButtonItemAdd";
            this.barLargeButtonItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemAdd_ItemClick);
            // 
            // barLargeButtonItemRemove
            // 
            this.barLargeButtonItemRemove.Caption = "Remove";
            this.barLargeButtonItemRemove.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemRemove.Glyph")));
            this.barLargeButtonItemRemove.Id = 1;
            this.barLargeButtonItemRemove.Name = "barLargeButtonItemRemove";
            this.barLargeButtonItemRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemRemove_ItemClick);
            // 
            // barLargeButtonItemSave
            // 
            this.barLargeButtonItemSave.Caption = "Save";
            this.barLargeButtonItemSave.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemSave.Glyph")));
            this.barLargeButtonItemSave.Id = 3;
            this.barLargeButtonItemSave.Name = "barLargeButtonItemSave";
            this.barLargeButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemSave_ItemClick);
            // 
            // barLargeButtonItemClose
            // 
            this.barLargeButtonItemClose.Caption = "Close";
            this.barLargeButtonItemClose.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemClose.Glyph")));
            this.barLargeButtonItemClose.Id = 4;
            this.barLargeButtonItemClose.Name = "barLargeButtonItemClose";
            this.barLargeButtonItemClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItemClose_ItemClick);
            // 
            // barLargeButtonItemPrint
            // 
            this.barLargeButtonItemPrint.Caption = "Print";
            this.barLargeButtonItemPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItemPrint.Glyph")));
            this.barLargeButtonItemPrint.Id = 5;
            this.barLargeButtonItemPrint.Name = "barLargeButtonItemPrint";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(934, 40);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 455);
            this.barDockControlBottom.Size = new System.Drawing.Size(934, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 40);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 415);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(934, 40);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 415);
            // 
            // labelControlNote
            // 
            this.labelControlNote.Location = new System.Drawing.Point(369, 16);
            this.labelControlNote.Name = "labelControlNote";
            this.labelControlNote.Size = new System.Drawing.Size(32, 13);
            this.labelControlNote.TabIndex = 9;
            this.labelControlNote.Text = "Notes:";
            // 
            // lookUpEditRelatedEntity
            // 
            this.lookUpEditRelatedEntity.Location = new System.Drawing.Point(86, 39);
            this.lookUpEditRelatedEntity.Name = "lookUpEditRelatedEntity";
            this.lookUpEditRelatedEntity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRelatedEntity.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Id", "Id", 5, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", 35, "Name")});
            this.lookUpEditRelatedEntity.Properties.DataSource = this.companiesBindingSource;
            this.lookUpEditRelatedEntity.Properties.DisplayMember = "Name";
            this.lookUpEditRelatedEntity.Properties.NullText = "";
            this.lookUpEditRelatedEntity.Properties.ValueMember = "Id";
            this.lookUpEditRelatedEntity.Size = new System.Drawing.Size(257, 20);
            this.lookUpEditRelatedEntity.TabIndex = 5;
            // 
            // companiesBindingSource
            // 
            this.companiesBindingSource.AllowNew = true;
            this.companiesBindingSource.DataMember = "Companies";
            this.companiesBindingSource.DataSource = this.productContainerDataSet;
            // 
            // productContainerDataSet
            // 
            this.productContainerDataSet.DataSetName = "ProductContainerDataSet";
            this.productContainerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lookUpEditCause
            // 
            this.lookUpEditCause.Location = new System.Drawing.Point(86, 13);
            this.lookUpEditCause.Name = "lookUpEditCause";
            this.lookUpEditCause.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditCause.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CauseId", "Id", 5, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 35, DevExpress.Utils.FormatType.Custom, "", true, DevExpress.Utils.HorzAlignment.Default)});
            this.lookUpEditCause.Properties.DataSource = this.causesBindingSource;
            this.lookUpEditCause.Properties.DisplayMember = "Name";
            this.lookUpEditCause.Properties.NullText = "";
            this.lookUpEditCause.Properties.ValueMember = "CauseId";
            this.lookUpEditCause.Size = new System.Drawing.Size(257, 20);
            this.lookUpEditCause.TabIndex = 0;
            this.lookUpEditCause.EditValueChanged += new System.EventHandler(this.lookUpEditCause_EditValueChanged);
            // 
            // causesBindingSource
            // 
            this.causesBindingSource.DataMember = "Causes";
            this.causesBindingSource.DataSource = this.productContainerDataSet;
            this.causesBindingSource.CurrentChanged += new System.EventHandler(this.causesBindingSource_CurrentChanged);
            // 
            // labelControlRelatedEntity
            // 
            this.labelControlRelatedEntity.Location = new System.Drawing.Point(5, 42);
            this.labelControlRelatedEntity.Name = "labelControlRelatedEntity";
            this.labelControlRelatedEntity.Size = new System.Drawing.Size(75, 13);
            this.labelControlRelatedEntity.TabIndex = 4;
            this.labelControlRelatedEntity.Text = "Related Entity :";
            // 
            // labelControlCauseId
            // 
            this.labelControlCauseId.Location = new System.Drawing.Point(5, 16);
            this.labelControlCauseId.Name = "labelControlCauseId";
            this.labelControlCauseId.Size = new System.Drawing.Size(34, 13);
            this.labelControlCauseId.TabIndex = 4;
            this.labelControlCauseId.Text = "Cause:";
            // 
            // productContainerUserControl1
            // 
            this.productContainerUserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productContainerUserControl1.IsEditable = false;
            this.productContainerUserControl1.IsPriceVisible = true;
            this.productContainerUserControl1.Location = new System.Drawing.Point(0, 114);
            this.productContainerUserControl1.Name = "productContainerUserControl1";
            this.productContainerUserControl1.Size = new System.Drawing.Size(934, 341);
            this.productContainerUserControl1.TabIndex = 2;
            // 
            // causesTableAdapter
            // 
            this.causesTableAdapter.ClearBeforeFill = true;
            // 
            // companiesTableAdapter
            // 
            this.companiesTableAdapter.ClearBeforeFill = true;
            // 
            // NewManualMovementForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 455);
            this.Controls.Add(this.productContainerUserControl1);
            this.Controls.Add(this.panelControlTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "NewManualMovementForm";
            this.Text = "New Manual Movement";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NewManualMovementForm_FormClosing);
            this.Load += new System.EventHandler(this.NewManualMovementForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            this.panelControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRelatedEntity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productContainerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCause.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.causesBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private BackOffice.UserControls.ProductContainerUserControl productContainerUserControl1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditCause;
        private DevExpress.XtraEditors.LabelControl labelControlCauseId;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemAdd;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemRemove;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemSave;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemClose;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItemPrint;
        private BackOffice.DataSources.ProductContainerDataSet productContainerDataSet;
        private System.Windows.Forms.BindingSource causesBindingSource;
        private DataSources.ProductContainerDataSetTableAdapters.CausesTableAdapter causesTableAdapter;
        private DevExpress.XtraEditors.MemoEdit memoEditNotes;
        private DevExpress.XtraEditors.LabelControl labelControlNote;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditRelatedEntity;
        private System.Windows.Forms.BindingSource companiesBindingSource;
        private DataSources.ProductContainerDataSetTableAdapters.CompaniesTableAdapter companiesTableAdapter;
        private DevExpress.XtraEditors.LabelControl labelControlRelatedEntity;
    }
}
