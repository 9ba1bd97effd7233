using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Drawing;

namespace TelleRen.UserControls
{
    partial class ContactClustersUserControl  
    {  
        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 

        #region Component Designer generated code

        private void InitializeComponent() 
        { 
 
            this.components = new System.ComponentModel.Container();
            this.gcContactClusters = new DevExpress.XtraGrid.GridControl();
            this.contactClustersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactsEditorDataSet = new TelleRen.DataSources.ContactClustersDataSet();
            this.gvContactClusters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactExternalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riteContactExternalCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colContactClusterId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.pceContactClusters = new DevExpress.XtraEditors.PopupContainerEdit();
            this.contactClustersTableAdapter = new TelleRen.DataSources.ContactClustersDataSetTableAdapters.ContactClustersTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.gcContactClusters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactClustersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsEditorDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContactClusters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteContactExternalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pceContactClusters.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcContactClusters
            // 
            this.gcContactClusters.DataSource = this.contactClustersBindingSource;
            this.gcContactClusters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcContactClusters.Location = new System.Drawing.Point(0, 0);
            this.gcContactClusters.MainView = this.gvContactClusters;
            this.gcContactClusters.Name = "gcContactClusters";
            this.gcContactClusters.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riteContactExternalCode});
            this.gcContactClusters.ShowOnlyPredefinedDetails = true;
            this.gcContactClusters.Size = new System.Drawing.Size(350, 144);
            this.gcContactClusters.TabIndex = 31;
            this.gcContactClusters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvContactClusters});
            // 
            // contactClustersBindingSource
            // 
            this.contactClustersBindingSource.DataMember = "ContactClusters";
            this.contactClustersBindingSource.DataSource = this.contactsEditorDataSet;
            // 
            // contactsEditorDataSet
            // 
            this.contactsEditorDataSet.DataSetName = "ContactsEditorDataSet";
            this.contactsEditorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gvContactClusters
            // 
            this.gvContactClusters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsEnabled,
            this.colName,
            this.colContactExternalCode,
            this.colContactClusterId});
            this.gvContactClusters.GridControl = this.gcContactClusters;
            this.gvContactClusters.Name = "gvContactClusters";
            this.gvContactClusters.OptionsView.ColumnAutoWidth = false;
            this.gvContactClusters.OptionsView.ShowAutoFilterRow = true;
            this.gvContactClusters.OptionsView.ShowGroupPanel = false;
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.FieldName = "IsEnabled";
            this.colIsEnabled.Name = "colIsEnabled";
            this.colIsEnabled.Visible = true;
            this.colIsEnabled.VisibleIndex = 0;
            this.colIsEnabled.Width = 56;
            // 
            // colName
            // 
            this.colName.FieldName = "ClusterName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 153;
            // 
            // colContactExternalCode
            // 
            this.colContactExternalCode.ColumnEdit = this.riteContactExternalCode;
            this.colContactExternalCode.FieldName = "ContactExternalCode";
            this.colContactExternalCode.Name = "colContactExternalCode";
            this.colContactExternalCode.Visible = true;
            this.colContactExternalCode.VisibleIndex = 2;
            this.colContactExternalCode.Width = 149;
            // 
            // riteContactExternalCode
            // 
            this.riteContactExternalCode.AutoHeight = false;
            this.riteContactExternalCode.Name = "riteContactExternalCode";
            // 
            // colContactClusterId
            // 
            this.colContactClusterId.FieldName = "ContactClusterId";
            this.colContactClusterId.Name = "colContactClusterId";
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gcContactClusters);
            this.popupContainerControl1.Location = new System.Drawing.Point(0, 34);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(350, 144);
            this.popupContainerControl1.TabIndex = 32;
            // 
            // pceContactClusters
            // 
            this.pceContactClusters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pceContactClusters.Location = new System.Drawing.Point(0, 0);
            this.pceContactClusters.Name = "pceContactClusters";
            this.pceContactClusters.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pceContactClusters.Properties.Appearance.Options.UseFont = true;
            this.pceContactClusters.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pceContactClusters.Properties.PopupControl = this.popupContainerControl1;
            this.pceContactClusters.Properties.PopupFormSize = new System.Drawing.Size(350, 200);
            this.pceContactClusters.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            this.pceContactClusters.Size = new System.Drawing.Size(367, 26);
            this.pceContactClusters.TabIndex = 33;
            this.pceContactClusters.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.pceContactClusters_Closed);
            // 
            // contactClustersTableAdapter
            // 
            this.contactClustersTableAdapter.ClearBeforeFill = true;
            // 
            // ContactClustersUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pceContactClusters);
            this.Controls.Add(this.popupContainerControl1);
            this.Name = "ContactClustersUserControl";
            this.Size = new System.Drawing.Size(367, 210);
            ((System.ComponentModel.ISupportInitialize)(this.gcContactClusters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactClustersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsEditorDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvContactClusters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteContactExternalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pceContactClusters.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 

        private GridControl gcContactClusters;
        private GridView gvContactClusters;
        private GridColumn colIsEnabled;
        private GridColumn colName;
        private GridColumn colContactExternalCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteContactExternalCode;
        private GridColumn colContactClusterId;
        private PopupContainerControl popupContainerControl1;
        private BindingSource contactClustersBindingSource;
        private DataSources.ContactClustersDataSetTableAdapters.ContactClustersTableAdapter contactClustersTableAdapter;
        public DataSources.ContactClustersDataSet contactsEditorDataSet;
        public PopupContainerEdit pceContactClusters;
    }
}
