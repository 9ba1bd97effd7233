namespace ElectronicInvoice
{
    partial class ExportElectronicInvoice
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportElectronicInvoice));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.gridViewInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDivisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportoTotaleDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.spesometroDataSet1 = new ElectronicInvoice.DataSources.SpesometroDataSet();
            this.gridViewContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPaese = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdCodice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceFiscale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDenominazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCognome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndirizzoSede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroCivicoSede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCAPSede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComuneSede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProvinciaSede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazioneSede = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridViewInvoiceDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImponibileImporto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImposta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliquota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNatura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetraibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductibile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEsigibilitaIVA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactId3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroLinea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescrizione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliquota1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzoUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrezzoTotale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantita = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCessionePrestazione = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceArticoloTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodiceArticoloValore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitaMisura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScontoImporto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNatura1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rgLoadType = new DevExpress.XtraEditors.RadioGroup();
            this.sbExportToXMLElectronicInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.lcTo = new DevExpress.XtraEditors.LabelControl();
            this.lcFrom = new DevExpress.XtraEditors.LabelControl();
            this.deTo = new DevExpress.XtraEditors.DateEdit();
            this.deFrom = new DevExpress.XtraEditors.DateEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spesometroDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLoadType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.gridControl1);
            this.panelControlMain.Location = new System.Drawing.Point(0, 124);
            this.panelControlMain.Margin = new System.Windows.Forms.Padding(5);
            this.panelControlMain.Size = new System.Drawing.Size(1441, 754);
            // 
            // gridViewInvoice
            // 
            this.gridViewInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactId1,
            this.colInvoiceId,
            this.colTipoDocumento,
            this.colData,
            this.colNumero,
            this.colDivisa,
            this.colImportoTotaleDocumento,
            this.colExportTime,
            this.colStoreId,
            this.colStoreName});
            this.gridViewInvoice.DetailHeight = 431;
            this.gridViewInvoice.GridControl = this.gridControl1;
            this.gridViewInvoice.Name = "gridViewInvoice";
            this.gridViewInvoice.OptionsBehavior.Editable = false;
            this.gridViewInvoice.OptionsBehavior.ReadOnly = true;
            this.gridViewInvoice.OptionsCustomization.AllowGroup = false;
            this.gridViewInvoice.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoice.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoice.ViewCaption = "Fatture";
            // 
            // colContactId1
            // 
            this.colContactId1.FieldName = "ContactId";
            this.colContactId1.MinWidth = 23;
            this.colContactId1.Name = "colContactId1";
            this.colContactId1.Width = 87;
            // 
            // colInvoiceId
            // 
            this.colInvoiceId.FieldName = "InvoiceId";
            this.colInvoiceId.MinWidth = 23;
            this.colInvoiceId.Name = "colInvoiceId";
            this.colInvoiceId.Width = 87;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.MinWidth = 23;
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 0;
            this.colTipoDocumento.Width = 111;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Fattura", "TD01", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Nota di credito", "TD04", -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colData
            // 
            this.colData.FieldName = "Data";
            this.colData.MinWidth = 23;
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 1;
            this.colData.Width = 86;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.MinWidth = 23;
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 2;
            this.colNumero.Width = 70;
            // 
            // colDivisa
            // 
            this.colDivisa.FieldName = "Divisa";
            this.colDivisa.MinWidth = 23;
            this.colDivisa.Name = "colDivisa";
            this.colDivisa.Width = 87;
            // 
            // colImportoTotaleDocumento
            // 
            this.colImportoTotaleDocumento.FieldName = "ImportoTotaleDocumento";
            this.colImportoTotaleDocumento.MinWidth = 23;
            this.colImportoTotaleDocumento.Name = "colImportoTotaleDocumento";
            this.colImportoTotaleDocumento.Visible = true;
            this.colImportoTotaleDocumento.VisibleIndex = 3;
            this.colImportoTotaleDocumento.Width = 170;
            // 
            // colExportTime
            // 
            this.colExportTime.Caption = "Data Esportazione";
            this.colExportTime.FieldName = "DataExportazione";
            this.colExportTime.MinWidth = 23;
            this.colExportTime.Name = "colExportTime";
            this.colExportTime.Visible = true;
            this.colExportTime.VisibleIndex = 4;
            this.colExportTime.Width = 136;
            // 
            // colStoreId
            // 
            this.colStoreId.Caption = "Id Negozio";
            this.colStoreId.FieldName = "IdNegozio";
            this.colStoreId.MinWidth = 23;
            this.colStoreId.Name = "colStoreId";
            this.colStoreId.Width = 87;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Negozio";
            this.colStoreName.FieldName = "Negozio";
            this.colStoreName.MinWidth = 23;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 5;
            this.colStoreName.Width = 87;
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "SpesometroCessionarioDTE";
            this.gridControl1.DataSource = this.spesometroDataSet1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridLevelNode2.LevelTemplate = this.gridViewInvoice;
            gridLevelNode3.LevelTemplate = this.gridViewProducts;
            gridLevelNode3.RelationName = "FK_SpesometroBodyFatturaDTE_SpesometroBeniServiziDTE";
            gridLevelNode4.LevelTemplate = this.gridViewInvoiceDetails;
            gridLevelNode4.RelationName = "FK_SpesometroRecordCessionarioDTE1_SpesometroRecordCessionarioDTE2";
            gridLevelNode2.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3,
            gridLevelNode4});
            gridLevelNode2.RelationName = "FK_SpesometroRecordCessionarioDTE_SpesometroRecordCessionarioDTE1";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControl1.Location = new System.Drawing.Point(2, 2);
            this.gridControl1.MainView = this.gridViewContacts;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemMemoEdit1});
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(1437, 750);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContacts,
            this.gridViewInvoiceDetails,
            this.gridViewProducts,
            this.gridViewInvoice});
            // 
            // spesometroDataSet1
            // 
            this.spesometroDataSet1.DataSetName = "SpesometroDataSet";
            this.spesometroDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewContacts
            // 
            this.gridViewContacts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactId,
            this.colCodiceDestinatario,
            this.colIdPaese,
            this.colIdCodice,
            this.colCodiceFiscale,
            this.colDenominazione,
            this.colNome,
            this.colCognome,
            this.colIndirizzoSede,
            this.colNumeroCivicoSede,
            this.colCAPSede,
            this.colComuneSede,
            this.colProvinciaSede,
            this.colNazioneSede,
            this.colTotalAmount,
            this.colErrors,
            this.colNotes});
            this.gridViewContacts.DetailHeight = 431;
            this.gridViewContacts.GridControl = this.gridControl1;
            this.gridViewContacts.Name = "gridViewContacts";
            this.gridViewContacts.OptionsBehavior.Editable = false;
            this.gridViewContacts.OptionsCustomization.AllowGroup = false;
            this.gridViewContacts.OptionsSelection.MultiSelect = true;
            this.gridViewContacts.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
            this.gridViewContacts.OptionsView.ColumnAutoWidth = false;
            this.gridViewContacts.OptionsView.RowAutoHeight = true;
            this.gridViewContacts.OptionsView.ShowFooter = true;
            this.gridViewContacts.OptionsView.ShowGroupPanel = false;
            this.gridViewContacts.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCAPSede, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewContacts.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewContacts_RowStyle);
            this.gridViewContacts.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewContacts_CustomUnboundColumnData);
            this.gridViewContacts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewContacts_CustomColumnDisplayText);
            // 
            // colContactId
            // 
            this.colContactId.FieldName = "ContactId";
            this.colContactId.MinWidth = 23;
            this.colContactId.Name = "colContactId";
            this.colContactId.Width = 71;
            // 
            // colCodiceDestinatario
            // 
            this.colCodiceDestinatario.Caption = "Codice Destinatario";
            this.colCodiceDestinatario.FieldName = "CodiceDestinatario";
            this.colCodiceDestinatario.MinWidth = 23;
            this.colCodiceDestinatario.Name = "colCodiceDestinatario";
            this.colCodiceDestinatario.Visible = true;
            this.colCodiceDestinatario.VisibleIndex = 1;
            this.colCodiceDestinatario.Width = 120;
            // 
            // colIdPaese
            // 
            this.colIdPaese.FieldName = "IdPaese";
            this.colIdPaese.MinWidth = 23;
            this.colIdPaese.Name = "colIdPaese";
            this.colIdPaese.Visible = true;
            this.colIdPaese.VisibleIndex = 2;
            this.colIdPaese.Width = 62;
            // 
            // colIdCodice
            // 
            this.colIdCodice.FieldName = "IdCodice";
            this.colIdCodice.MinWidth = 23;
            this.colIdCodice.Name = "colIdCodice";
            this.colIdCodice.Visible = true;
            this.colIdCodice.VisibleIndex = 3;
            this.colIdCodice.Width = 117;
            // 
            // colCodiceFiscale
            // 
            this.colCodiceFiscale.FieldName = "CodiceFiscale";
            this.colCodiceFiscale.MinWidth = 23;
            this.colCodiceFiscale.Name = "colCodiceFiscale";
            this.colCodiceFiscale.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CodiceFiscale", "{0}")});
            this.colCodiceFiscale.Visible = true;
            this.colCodiceFiscale.VisibleIndex = 4;
            this.colCodiceFiscale.Width = 127;
            // 
            // colDenominazione
            // 
            this.colDenominazione.FieldName = "Denominazione";
            this.colDenominazione.MinWidth = 23;
            this.colDenominazione.Name = "colDenominazione";
            this.colDenominazione.Visible = true;
            this.colDenominazione.VisibleIndex = 5;
            this.colDenominazione.Width = 175;
            // 
            // colNome
            // 
            this.colNome.FieldName = "Nome";
            this.colNome.MinWidth = 23;
            this.colNome.Name = "colNome";
            this.colNome.Visible = true;
            this.colNome.VisibleIndex = 6;
            this.colNome.Width = 148;
            // 
            // colCognome
            // 
            this.colCognome.FieldName = "Cognome";
            this.colCognome.MinWidth = 23;
            this.colCognome.Name = "colCognome";
            this.colCognome.Width = 129;
            // 
            // colIndirizzoSede
            // 
            this.colIndirizzoSede.FieldName = "IndirizzoSede";
            this.colIndirizzoSede.MinWidth = 23;
            this.colIndirizzoSede.Name = "colIndirizzoSede";
            this.colIndirizzoSede.Width = 142;
            // 
            // colNumeroCivicoSede
            // 
            this.colNumeroCivicoSede.FieldName = "NumeroCivicoSede";
            this.colNumeroCivicoSede.MinWidth = 23;
            this.colNumeroCivicoSede.Name = "colNumeroCivicoSede";
            this.colNumeroCivicoSede.Width = 126;
            // 
            // colCAPSede
            // 
            this.colCAPSede.FieldName = "CAPSede";
            this.colCAPSede.MinWidth = 23;
            this.colCAPSede.Name = "colCAPSede";
            this.colCAPSede.Width = 87;
            // 
            // colComuneSede
            // 
            this.colComuneSede.FieldName = "ComuneSede";
            this.colComuneSede.MinWidth = 23;
            this.colComuneSede.Name = "colComuneSede";
            this.colComuneSede.Width = 104;
            // 
            // colProvinciaSede
            // 
            this.colProvinciaSede.FieldName = "ProvinciaSede";
            this.colProvinciaSede.MinWidth = 23;
            this.colProvinciaSede.Name = "colProvinciaSede";
            this.colProvinciaSede.Width = 110;
            // 
            // colNazioneSede
            // 
            this.colNazioneSede.FieldName = "NazioneSede";
            this.colNazioneSede.MinWidth = 23;
            this.colNazioneSede.Name = "colNazioneSede";
            this.colNazioneSede.Width = 87;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Totale Importo";
            this.colTotalAmount.FieldName = "colTotalAmount";
            this.colTotalAmount.MinWidth = 23;
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 7;
            this.colTotalAmount.Width = 105;
            // 
            // colErrors
            // 
            this.colErrors.Caption = "Errori";
            this.colErrors.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colErrors.FieldName = "Errori";
            this.colErrors.MinWidth = 23;
            this.colErrors.Name = "colErrors";
            this.colErrors.OptionsColumn.AllowEdit = false;
            this.colErrors.Visible = true;
            this.colErrors.VisibleIndex = 8;
            this.colErrors.Width = 393;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridViewInvoiceDetails
            // 
            this.gridViewInvoiceDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactId2,
            this.colInvoiceId1,
            this.colImponibileImporto,
            this.colImposta,
            this.colVatId,
            this.colAliquota,
            this.colNatura,
            this.colDetraibile,
            this.colDeductibile,
            this.colEsigibilitaIVA});
            this.gridViewInvoiceDetails.DetailHeight = 431;
            this.gridViewInvoiceDetails.GridControl = this.gridControl1;
            this.gridViewInvoiceDetails.Name = "gridViewInvoiceDetails";
            this.gridViewInvoiceDetails.OptionsBehavior.Editable = false;
            this.gridViewInvoiceDetails.OptionsBehavior.ReadOnly = true;
            this.gridViewInvoiceDetails.OptionsCustomization.AllowGroup = false;
            this.gridViewInvoiceDetails.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoiceDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoiceDetails.ViewCaption = "Dettagli IVA";
            // 
            // colContactId2
            // 
            this.colContactId2.FieldName = "ContactId";
            this.colContactId2.MinWidth = 23;
            this.colContactId2.Name = "colContactId2";
            this.colContactId2.Width = 87;
            // 
            // colInvoiceId1
            // 
            this.colInvoiceId1.FieldName = "InvoiceId";
            this.colInvoiceId1.MinWidth = 23;
            this.colInvoiceId1.Name = "colInvoiceId1";
            this.colInvoiceId1.Width = 87;
            // 
            // colImponibileImporto
            // 
            this.colImponibileImporto.FieldName = "ImponibileImporto";
            this.colImponibileImporto.MinWidth = 23;
            this.colImponibileImporto.Name = "colImponibileImporto";
            this.colImponibileImporto.Visible = true;
            this.colImponibileImporto.VisibleIndex = 0;
            this.colImponibileImporto.Width = 124;
            // 
            // colImposta
            // 
            this.colImposta.FieldName = "Imposta";
            this.colImposta.MinWidth = 23;
            this.colImposta.Name = "colImposta";
            this.colImposta.Visible = true;
            this.colImposta.VisibleIndex = 1;
            // 
            // colVatId
            // 
            this.colVatId.FieldName = "VatId";
            this.colVatId.MinWidth = 23;
            this.colVatId.Name = "colVatId";
            this.colVatId.Visible = true;
            this.colVatId.VisibleIndex = 2;
            this.colVatId.Width = 87;
            // 
            // colAliquota
            // 
            this.colAliquota.FieldName = "Aliquota";
            this.colAliquota.MinWidth = 23;
            this.colAliquota.Name = "colAliquota";
            this.colAliquota.Visible = true;
            this.colAliquota.VisibleIndex = 3;
            this.colAliquota.Width = 62;
            // 
            // colNatura
            // 
            this.colNatura.FieldName = "Natura";
            this.colNatura.MinWidth = 23;
            this.colNatura.Name = "colNatura";
            this.colNatura.Width = 87;
            // 
            // colDetraibile
            // 
            this.colDetraibile.FieldName = "Detraibile";
            this.colDetraibile.MinWidth = 23;
            this.colDetraibile.Name = "colDetraibile";
            this.colDetraibile.Visible = true;
            this.colDetraibile.VisibleIndex = 4;
            this.colDetraibile.Width = 71;
            // 
            // colDeductibile
            // 
            this.colDeductibile.FieldName = "Deductibile";
            this.colDeductibile.MinWidth = 23;
            this.colDeductibile.Name = "colDeductibile";
            this.colDeductibile.Visible = true;
            this.colDeductibile.VisibleIndex = 5;
            this.colDeductibile.Width = 87;
            // 
            // colEsigibilitaIVA
            // 
            this.colEsigibilitaIVA.FieldName = "EsigibilitaIVA";
            this.colEsigibilitaIVA.MinWidth = 23;
            this.colEsigibilitaIVA.Name = "colEsigibilitaIVA";
            this.colEsigibilitaIVA.Width = 87;
            // 
            // gridViewProducts
            // 
            this.gridViewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactId3,
            this.colInvoiceId2,
            this.colNumeroLinea,
            this.colDescrizione,
            this.colAliquota1,
            this.colPrezzoUnitario,
            this.colPrezzoTotale,
            this.colQuantita,
            this.colTipoCessionePrestazione,
            this.colCodiceArticoloTipo,
            this.colCodiceArticoloValore,
            this.colUnitaMisura,
            this.colScontoImporto,
            this.colNatura1});
            this.gridViewProducts.DetailHeight = 431;
            this.gridViewProducts.GridControl = this.gridControl1;
            this.gridViewProducts.Name = "gridViewProducts";
            this.gridViewProducts.OptionsBehavior.Editable = false;
            this.gridViewProducts.OptionsBehavior.ReadOnly = true;
            this.gridViewProducts.OptionsCustomization.AllowGroup = false;
            this.gridViewProducts.OptionsView.ColumnAutoWidth = false;
            this.gridViewProducts.OptionsView.ShowGroupPanel = false;
            this.gridViewProducts.ViewCaption = "Dettagli Prodotti";
            // 
            // colContactId3
            // 
            this.colContactId3.FieldName = "ContactId";
            this.colContactId3.MinWidth = 23;
            this.colContactId3.Name = "colContactId3";
            this.colContactId3.Width = 87;
            // 
            // colInvoiceId2
            // 
            this.colInvoiceId2.FieldName = "InvoiceId";
            this.colInvoiceId2.MinWidth = 23;
            this.colInvoiceId2.Name = "colInvoiceId2";
            this.colInvoiceId2.Width = 87;
            // 
            // colNumeroLinea
            // 
            this.colNumeroLinea.FieldName = "NumeroLinea";
            this.colNumeroLinea.MinWidth = 23;
            this.colNumeroLinea.Name = "colNumeroLinea";
            this.colNumeroLinea.Visible = true;
            this.colNumeroLinea.VisibleIndex = 0;
            this.colNumeroLinea.Width = 87;
            // 
            // colDescrizione
            // 
            this.colDescrizione.FieldName = "Descrizione";
            this.colDescrizione.MinWidth = 23;
            this.colDescrizione.Name = "colDescrizione";
            this.colDescrizione.Visible = true;
            this.colDescrizione.VisibleIndex = 2;
            this.colDescrizione.Width = 135;
            // 
            // colAliquota1
            // 
            this.colAliquota1.FieldName = "Aliquota";
            this.colAliquota1.MinWidth = 23;
            this.colAliquota1.Name = "colAliquota1";
            this.colAliquota1.Visible = true;
            this.colAliquota1.VisibleIndex = 3;
            this.colAliquota1.Width = 87;
            // 
            // colPrezzoUnitario
            // 
            this.colPrezzoUnitario.FieldName = "PrezzoUnitario";
            this.colPrezzoUnitario.MinWidth = 23;
            this.colPrezzoUnitario.Name = "colPrezzoUnitario";
            this.colPrezzoUnitario.Visible = true;
            this.colPrezzoUnitario.VisibleIndex = 4;
            this.colPrezzoUnitario.Width = 103;
            // 
            // colPrezzoTotale
            // 
            this.colPrezzoTotale.FieldName = "PrezzoTotale";
            this.colPrezzoTotale.MinWidth = 23;
            this.colPrezzoTotale.Name = "colPrezzoTotale";
            this.colPrezzoTotale.Visible = true;
            this.colPrezzoTotale.VisibleIndex = 7;
            this.colPrezzoTotale.Width = 87;
            // 
            // colQuantita
            // 
            this.colQuantita.FieldName = "Quantita";
            this.colQuantita.MinWidth = 23;
            this.colQuantita.Name = "colQuantita";
            this.colQuantita.Visible = true;
            this.colQuantita.VisibleIndex = 5;
            this.colQuantita.Width = 87;
            // 
            // colTipoCessionePrestazione
            // 
            this.colTipoCessionePrestazione.FieldName = "TipoCessionePrestazione";
            this.colTipoCessionePrestazione.MinWidth = 23;
            this.colTipoCessionePrestazione.Name = "colTipoCessionePrestazione";
            this.colTipoCessionePrestazione.Width = 87;
            // 
            // colCodiceArticoloTipo
            // 
            this.colCodiceArticoloTipo.FieldName = "CodiceArticoloTipo";
            this.colCodiceArticoloTipo.MinWidth = 23;
            this.colCodiceArticoloTipo.Name = "colCodiceArticoloTipo";
            this.colCodiceArticoloTipo.Width = 87;
            // 
            // colCodiceArticoloValore
            // 
            this.colCodiceArticoloValore.Caption = "Codice Articolo";
            this.colCodiceArticoloValore.FieldName = "CodiceArticoloValore";
            this.colCodiceArticoloValore.MinWidth = 23;
            this.colCodiceArticoloValore.Name = "colCodiceArticoloValore";
            this.colCodiceArticoloValore.Visible = true;
            this.colCodiceArticoloValore.VisibleIndex = 1;
            this.colCodiceArticoloValore.Width = 106;
            // 
            // colUnitaMisura
            // 
            this.colUnitaMisura.FieldName = "UnitaMisura";
            this.colUnitaMisura.MinWidth = 23;
            this.colUnitaMisura.Name = "colUnitaMisura";
            this.colUnitaMisura.Width = 87;
            // 
            // colScontoImporto
            // 
            this.colScontoImporto.FieldName = "ScontoImporto";
            this.colScontoImporto.MinWidth = 23;
            this.colScontoImporto.Name = "colScontoImporto";
            this.colScontoImporto.Visible = true;
            this.colScontoImporto.VisibleIndex = 6;
            this.colScontoImporto.Width = 111;
            // 
            // colNatura1
            // 
            this.colNatura1.FieldName = "Natura";
            this.colNatura1.MinWidth = 23;
            this.colNatura1.Name = "colNatura1";
            this.colNatura1.Width = 87;
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Export";
            this.barLargeButtonItem2.Id = 0;
            this.barLargeButtonItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem2.ImageOptions.Image")));
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            toolTipTitleItem1.Text = "Export To XML";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.barLargeButtonItem2.SuperTip = superToolTip1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.rgLoadType);
            this.panelControl2.Controls.Add(this.sbExportToXMLElectronicInvoice);
            this.panelControl2.Controls.Add(this.lcTo);
            this.panelControl2.Controls.Add(this.lcFrom);
            this.panelControl2.Controls.Add(this.deTo);
            this.panelControl2.Controls.Add(this.deFrom);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 50);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1441, 74);
            this.panelControl2.TabIndex = 6;
            // 
            // rgLoadType
            // 
            this.rgLoadType.EditValue = 0;
            this.rgLoadType.Location = new System.Drawing.Point(239, 18);
            this.rgLoadType.Margin = new System.Windows.Forms.Padding(4);
            this.rgLoadType.MenuManager = this.barManagerMain;
            this.rgLoadType.Name = "rgLoadType";
            this.rgLoadType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Non esportate"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Esportate"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Tutte")});
            this.rgLoadType.Size = new System.Drawing.Size(338, 41);
            this.rgLoadType.TabIndex = 13;
            // 
            // sbExportToXMLElectronicInvoice
            // 
            this.sbExportToXMLElectronicInvoice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sbExportToXMLElectronicInvoice.ImageOptions.Image")));
            this.sbExportToXMLElectronicInvoice.Location = new System.Drawing.Point(612, 16);
            this.sbExportToXMLElectronicInvoice.Margin = new System.Windows.Forms.Padding(4);
            this.sbExportToXMLElectronicInvoice.Name = "sbExportToXMLElectronicInvoice";
            this.sbExportToXMLElectronicInvoice.Size = new System.Drawing.Size(56, 46);
            toolTipTitleItem2.Text = "Export to XML";
            superToolTip2.Items.Add(toolTipTitleItem2);
            this.sbExportToXMLElectronicInvoice.SuperTip = superToolTip2;
            this.sbExportToXMLElectronicInvoice.TabIndex = 11;
            this.sbExportToXMLElectronicInvoice.Click += new System.EventHandler(this.sbExportToXMLElectronicInvoice_Click);
            // 
            // lcTo
            // 
            this.lcTo.Location = new System.Drawing.Point(18, 43);
            this.lcTo.Margin = new System.Windows.Forms.Padding(4);
            this.lcTo.Name = "lcTo";
            this.lcTo.Size = new System.Drawing.Size(11, 16);
            this.lcTo.TabIndex = 3;
            this.lcTo.Text = "Al";
            // 
            // lcFrom
            // 
            this.lcFrom.Location = new System.Drawing.Point(18, 11);
            this.lcFrom.Margin = new System.Windows.Forms.Padding(4);
            this.lcFrom.Name = "lcFrom";
            this.lcFrom.Size = new System.Drawing.Size(18, 16);
            this.lcFrom.TabIndex = 2;
            this.lcFrom.Text = "Dal";
            // 
            // deTo
            // 
            this.deTo.EditValue = null;
            this.deTo.Location = new System.Drawing.Point(42, 39);
            this.deTo.Margin = new System.Windows.Forms.Padding(4);
            this.deTo.Name = "deTo";
            this.deTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTo.Size = new System.Drawing.Size(172, 22);
            this.deTo.TabIndex = 1;
            // 
            // deFrom
            // 
            this.deFrom.EditValue = null;
            this.deFrom.Location = new System.Drawing.Point(42, 7);
            this.deFrom.Margin = new System.Windows.Forms.Padding(4);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Size = new System.Drawing.Size(172, 22);
            this.deFrom.TabIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 124);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1441, 754);
            this.splitContainerControl1.SplitterPosition = 117;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // colNotes
            // 
            this.colNotes.Caption = "Note";
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 24;
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 9;
            this.colNotes.Width = 405;
            // 
            // ExportElectronicInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1441, 878);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl2);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ExportElectronicInvoice";
            this.Text = "Export Spesometro";
            this.Load += new System.EventHandler(this.ExportSpesometroForm_Load);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            this.Controls.SetChildIndex(this.panelControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spesometroDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgLoadType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataSources.SpesometroDataSet spesometroDataSet1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lcTo;
        private DevExpress.XtraEditors.LabelControl lcFrom;
        private DevExpress.XtraEditors.DateEdit deTo;
        private DevExpress.XtraEditors.DateEdit deFrom;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContacts;
        private DevExpress.XtraGrid.Columns.GridColumn colContactId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPaese;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCodice;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceFiscale;
        private DevExpress.XtraGrid.Columns.GridColumn colDenominazione;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colCognome;
        private DevExpress.XtraGrid.Columns.GridColumn colIndirizzoSede;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroCivicoSede;
        private DevExpress.XtraGrid.Columns.GridColumn colCAPSede;
        private DevExpress.XtraGrid.Columns.GridColumn colComuneSede;
        private DevExpress.XtraGrid.Columns.GridColumn colProvinciaSede;
        private DevExpress.XtraGrid.Columns.GridColumn colNazioneSede;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem2;
        private DevExpress.XtraEditors.SimpleButton sbExportToXMLElectronicInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoiceDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colContactId1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDivisa;
        private DevExpress.XtraGrid.Columns.GridColumn colImportoTotaleDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colContactId2;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceId1;
        private DevExpress.XtraGrid.Columns.GridColumn colImponibileImporto;
        private DevExpress.XtraGrid.Columns.GridColumn colImposta;
        private DevExpress.XtraGrid.Columns.GridColumn colVatId;
        private DevExpress.XtraGrid.Columns.GridColumn colAliquota;
        private DevExpress.XtraGrid.Columns.GridColumn colNatura;
        private DevExpress.XtraGrid.Columns.GridColumn colDetraibile;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductibile;
        private DevExpress.XtraGrid.Columns.GridColumn colEsigibilitaIVA;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.RadioGroup rgLoadType;
        private DevExpress.XtraGrid.Columns.GridColumn colExportTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colContactId3;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceId2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroLinea;
        private DevExpress.XtraGrid.Columns.GridColumn colDescrizione;
        private DevExpress.XtraGrid.Columns.GridColumn colAliquota1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzoUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colPrezzoTotale;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantita;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCessionePrestazione;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceArticoloTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceArticoloValore;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitaMisura;
        private DevExpress.XtraGrid.Columns.GridColumn colScontoImporto;
        private DevExpress.XtraGrid.Columns.GridColumn colNatura1;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colCodiceDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
    }
}
