/*
 * Edits producers in a master grid bound to an XPO collection, where each producer row expands
 * into its lines through the ProducerLinesCollection relation. The producer and producer-type
 * collections share one unit of work, and ValidateLinesRow also searches that unit of work when it
 * checks for duplicate line codes. The producer, type and line views each have a ValidateRow
 * handler that clears old column errors, marks missing fields and sets e.Valid to false. Each of
 * those views also has an InvalidRowException handler that passes the rejected row to a shared
 * helper. SetCaptions replaces the designer text from InitializeComponent with resource captions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Base;

using Resources = BackOffice.Properties.Resources;
using RenviRen;

namespace BackOffice.TablesEditors
{
    /// <summary>
    /// Marcas - Lineas de las Marcas
    /// </summary>
    public class ProducersForm : TableEditorBaseForm
    {
        /// <summary>
        /// Source for the producer-type lookup; its session is unitOfWorkProducers.
        /// </summary>
        private XPCollection xpCollectionProducerTypes;
        /// <summary>
        /// Hosts every view. Its main view is gridViewProducers, and its only level node shows
        /// gridViewLines as the detail of each producer.
        /// </summary>
        private GridControl gridControlProducers;
        private GridView gridViewProducers;
        private GridColumn colProducerId;
        private GridColumn colCode;
        private GridColumn colName;
        /// <summary>
        /// Bound to ProducerTypeId!Key, so the lookup writes the type's ProducerTypeId value rather
        /// than the object itself.
        /// </summary>
        private GridColumn gridColumn2;
        private RepositoryItemLookUpEdit repositoryItemLookUpEditProducerTypes;
        private GridView gridViewTypes;
        private GridView gridView3;
        private GridView gridViewLines;
        private GridColumn colProducerTypeId;
        private GridColumn colName1;
        private GridColumn colProducerId1;
        private GridColumn colCode2;
        private GridColumn colName3;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private GridColumn colProducerLineId;
        private GridColumn colCode1;
        private GridColumn colName2;
        /// <summary>
        /// Hidden column bound to ProducerId!, which holds the whole Producers object;
        /// ValidateLinesRow reads the picked producer from here.
        /// </summary>
        private GridColumn gridColumn3;
        /// <summary>
        /// Visible lookup bound to ProducerId!Key; a missing producer is reported on this column.
        /// </summary>
        private GridColumn gridColumn4;
        /// <summary>
        /// Lists xpCollectionProducers, shows Name and stores ProducerId, so lines choose their
        /// brand from the same objects the master grid edits.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryItemLookUpEditProducers;
        private GridColumn colDefaultSupplierId;
        private GridColumn colReorderType;
        private GridView gridViewProducers2;
        private GridColumn colProducerId2;
        private GridColumn colCode3;
        private GridColumn colName4;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridView gridViewProducts;
        private GridColumn colProductId;
        private GridColumn colCode4;
        private GridColumn colName5;
        private GridColumn colEnglishName;
        private GridColumn colLabelName;
        private GridColumn colDescription;
        private GridColumn colProductTypeId;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn11;
        private GridColumn gridColumn12;
        private GridColumn colSeasonId;
        private GridColumn gridColumn13;
        private GridColumn gridColumn14;
        private GridColumn colSizeClassId;
        private GridColumn colLinkageId;
        private GridColumn colUnitOfMeasureId;
        private GridColumn colProductGroupId;
        private GridColumn colMaterialId;
        private GridColumn colThemeId;
        private GridColumn colEventId;
        private GridColumn colSeasonalityId;
        private GridColumn colWeightInGrams;
        private GridColumn colVolumeInCm3;
        private GridColumn gridColumn15;
        private GridColumn gridColumn16;
        private GridColumn gridColumn17;
        private GridColumn gridColumn18;
        private GridColumn colCustomsCodeId;
        private GridColumn colStandardCost;
        private GridColumn colIsReorderable;
        private GridColumn colMinReorderQty;
        private GridColumn colIsReplenishable;
        private GridColumn colIsSensitive;
        private GridColumn colIsNickelFree;
        private GridColumn colCreateTime;
        private GridColumn colModifyTime;
        private GridColumn colDisableTime;
        /// <summary>
        /// Serves both as the grid's data source and as the brand lookup's list.
        /// </summary>
        private XPCollection xpCollectionProducers;
        /// <summary>
        /// Uses AutoCreateOption.SchemaAlreadyExists, so it works against existing tables and does
        /// not create them.
        /// </summary>
        private UnitOfWork unitOfWorkProducers;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        /// <summary>
        /// Code is limited to 50 characters and name to 500. The same editors are shared by the
        /// brand and line views.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riteName;
        private System.ComponentModel.IContainer components = null;

        public ProducersForm()
        {
            // Creates every view, column, editor and collection; the overrides below read these
            // fields, so they return null until this has run.
            InitializeComponent();
        }

        protected override void InitializeGrid()
        {
            // Called first so that the master-view setting below is applied after the base setup
            // has finished.
            base.InitializeGrid();
            // This lets master rows expand into the lines level, which is declared through the
            // "ProducerLinesCollection" relation.
            this.gridView.OptionsDetail.EnableMasterViewMode = true;
        }

        /// <summary>
        /// This collection also feeds the brand dropdown in the lines view. It shares
        /// unitOfWorkProducers with the types collection, so a brand picked there belongs to the
        /// same session as the line being edited.
        /// </summary>
        protected override XPCollection GetXpCollection()
        {
            return xpCollectionProducers;
        }

        /// <summary>
        /// Returns the same session that both collections and the duplicate-code search use, so
        /// brands and lines edited in the grid live in one unit of work.
        /// </summary>
        protected override UnitOfWork GetUnitOfWork()
        {
            return unitOfWorkProducers;
        }

        protected override void SetCaptions()
        {
            base.SetCaptions();

            // Resource captions replace the designer captions. This runs after the base captions
            // so these take precedence.
            this.colProducerId.Caption = Resources.GeneralId;
            // These captions also feed the mandatory-field messages, which format
            // codeColumn.Caption and nameColumn.Caption.
            this.colName.Caption = Resources.GeneralName;
            this.colCode.Caption = Resources.GeneralCode;
            this.gridColumn2.Caption = Resources.GeneralProducerType;

            this.gridViewTypes.ViewCaption = Resources.GeneralProducerTypes;
            this.colProducerTypeId.Caption = Resources.GeneralId;
            this.colName1.Caption = Resources.GeneralName;

            // Shown above each expanded detail grid because ShowViewCaption is enabled on the
            // lines view.
            this.gridViewLines.ViewCaption = Resources.GeneralProducerLines;
            this.colProducerLineId.Caption = Resources.GeneralId;
            this.colCode1.Caption = Resources.GeneralCode;
            this.colName2.Caption = Resources.GeneralName;
            // This caption becomes part of the error that ValidateLinesRow sets when no producer
            // has been picked.
            this.gridColumn4.Caption = Resources.GeneralProducer;
            this.colReorderType.Caption = Resources.GeneralReorderType;
            
            // The indexes follow the order the lookup columns are added in InitializeComponent: Id
            // then Name for types, Code then Name for brands. Reordering those columns there would
            // put these captions on the wrong column.
            repositoryItemLookUpEditProducerTypes.Columns[0].Caption = Resources.GeneralId;
            repositoryItemLookUpEditProducerTypes.Columns[1].Caption = Resources.GeneralName;

            repositoryItemLookUpEditProducers.Columns[0].Caption = Resources.GeneralCode;
            repositoryItemLookUpEditProducers.Columns[1].Caption = Resources.GeneralName;
        }

        private void gridViewProducers_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                // Leaves e.Valid false when a field is missing; the grid then raises
                // InvalidRowException for the row.
                ValidateProducerRow(sender, e);
            }
            catch (Exception exception)
            {
                // Exceptions are handled here so they don't reach the grid's event pipeline.
                // e.Valid keeps whatever value was set before the failure.
                TelleRen.ErrorHandling.HandleException(exception);
            }
        }

        /// <summary>
        /// Manual Validations
        /// </summary>
        private static void ValidateProducerRow(object sender, ValidateRowEventArgs e)
        {
            // Columns are found by field name, so this works for any view that raises the event,
            // as long as it has Code and Name columns.
            var currentView = sender as GridView;
            var codeColumn = currentView.Columns["Code"];
            var nameColumn = currentView.Columns["Name"];

            // A null cell casts to a null string, which the IsNullOrEmpty checks below treat as
            // missing.
            string code = (string)currentView.GetRowCellValue(e.RowHandle, codeColumn);
            string name = (string)currentView.GetRowCellValue(e.RowHandle, nameColumn);

            currentView.ClearColumnErrors();

            if (string.IsNullOrEmpty(code))
            {
                // Only null or empty values are rejected here. A value made only of spaces passes.
                e.Valid = false;
                // GeneralFieldMandatory receives the column caption, so the message follows
                // whatever SetColumnError's column shows as its header.
                currentView.SetColumnError(codeColumn, string.Format(Resources.GeneralFieldMandatory, codeColumn.Caption));
            }

            // Neither check returns early, so an empty code and an empty name are both flagged in
            // the same pass.
            if (string.IsNullOrEmpty(name))
            {
                e.Valid = false;
                currentView.SetColumnError(nameColumn, string.Format(Resources.GeneralFieldMandatory, nameColumn.Caption));
            }
        }

        /// <summary>
        /// XPO Validations
        /// </summary>
        private void gridViewProducers_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                // This handler runs when ValidateRow has marked the row invalid. The shared helper
                // decides how the error is presented.
                ElementHelper.ValidationRulesHelper.SetInvalidRowException(sender, e);
            }
            catch (Exception exception)
            {
                TelleRen.ErrorHandling.HandleException(exception);
            }
        }

        /// <summary>
        /// Types are validated only for a name; they have no code column.
        /// </summary>
        private void gridViewTypes_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                // Uses the same clear-then-flag steps as the producer check, but with Name as the
                // only required field.
                ValidateTypesRow(sender, e);
            }
            catch (Exception exception)
            {
                TelleRen.ErrorHandling.HandleException(exception);
            }
        }

        /// <summary>
        /// Manual Validations
        /// </summary>
        private void ValidateTypesRow(object sender, ValidateRowEventArgs e)
        {
            var currentView = sender as GridView;
            var nameColumn = currentView.Columns["Name"];

            // ProducerTypeId is not editable in this view, so Name is the only field checked.
            string name = (string)currentView.GetRowCellValue(e.RowHandle, nameColumn);

            currentView.ClearColumnErrors();

            if (string.IsNullOrEmpty(name))
            {
                e.Valid = false;
                // The message names the column through its caption, which SetCaptions sets to
                // Resources.GeneralName.
                currentView.SetColumnError(nameColumn, string.Format(Resources.GeneralFieldMandatory, nameColumn.Caption));
            }
        }

        /// <summary>
        /// XPO Validations
        /// </summary>
        private void gridViewTypes_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                ElementHelper.ValidationRulesHelper.SetInvalidRowException(sender, e);
            }
            catch (Exception exception)
            {
                TelleRen.ErrorHandling.HandleException(exception);
            }
        }

        private void gridViewLines_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            try
            {
                // Runs four checks: code, name, producer and code uniqueness; any failure sets
                // e.Valid to false.
                ValidateLinesRow(sender, e);
            }
            catch (Exception exception)
            {
                TelleRen.ErrorHandling.HandleException(exception);
            }
        }

        /// <summary>
        /// Manual Validations
        /// </summary>
        private void ValidateLinesRow(object sender, ValidateRowEventArgs e)
        {
            var currentView = sender as GridView;
            var codeColumn = currentView.Columns["Code"];
            var nameColumn = currentView.Columns["Name"];
            // The "ProducerId!" column is hidden and holds the referenced Producers object. The
            // visible lookup column is bound to "ProducerId!Key" instead, which is why the cast
            // reads from this one.
            var producerIdColumn = currentView.Columns["ProducerId!"];

            // These values feed both the mandatory checks and the uniqueness filter built below.
            string code = (string)currentView.GetRowCellValue(e.RowHandle, codeColumn);
            string name = (string)currentView.GetRowCellValue(e.RowHandle, nameColumn);
            // This is null when no brand has been picked yet, which happens on every new detail
            // row.
            var producer = (Producers)currentView.GetRowCellValue(e.RowHandle, producerIdColumn);

            // Old errors are cleared first so they don't stay on a row the user has corrected.
            // Each check after this adds its own error, so the user sees every failing field at
            // once.
            currentView.ClearColumnErrors();

            if (string.IsNullOrEmpty(code))
            {
                e.Valid = false;
                currentView.SetColumnError(codeColumn, string.Format(Resources.GeneralFieldMandatory, codeColumn.Caption));
            }

            if (string.IsNullOrEmpty(name))
            {
                e.Valid = false;
                currentView.SetColumnError(nameColumn, string.Format(Resources.GeneralFieldMandatory, nameColumn.Caption));
            }

            if (producer == null)
            {
                e.Valid = false;
                // The error is placed on the visible lookup column, because the hidden ProducerId!
                // column has no cell the user can see.
                var producerKeyColumn = currentView.Columns["ProducerId!Key"];
                currentView.SetColumnError(producerKeyColumn, string.Format(Resources.GeneralFieldMandatory, producerKeyColumn.Caption));
            }

            // Line codes must be unique across all brands, not just within one brand, because the
            // filter matches on Code alone. The search runs in the same unit of work that the grid
            // edits.
            BinaryOperator filter = new BinaryOperator("Code", code);

            // Returns a matching line or null; the result is compared with the row being validated
            // on the next line.
            var producerLines = unitOfWorkProducers.FindObject<ProducerLines>(filter);

            // Editing a line without changing its code finds that same object, so the reference
            // comparison lets the row's own code pass.
            if ((producerLines != null) && (producerLines != (e.Row as ProducerLines)))
            {
                // Example: line A is being saved with code "X" while line B, under another brand,
                // already has "X". The search finds B, B is not e.Row, so the row is rejected and
                // the message names B.
                e.Valid = false;
                // The error names the line that already holds the code.
                string errorMsg = string.Format(Resources.GeneralCodeIsUsedBy, producerLines.Name);
                // The error goes on the code column, so the user sees the clash next to the value
                // they typed.
                currentView.SetColumnError(codeColumn, errorMsg);
            }
        }

        /// <summary>
        /// XPO Validations
        /// </summary>
        private void gridViewLines_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            try
            {
                ElementHelper.ValidationRulesHelper.SetInvalidRowException(sender, e);
            }
            catch (Exception exception)
            {
                TelleRen.ErrorHandling.HandleException(exception);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The collections and the unit of work were created with this container, so they
                // are disposed along with it.
                components.Dispose();
            }
            // The base class cleans up its own resources after the container has been disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid between BeginInit and EndInit calls, so each component applies its
        /// settings together when initialization ends. The level node ties gridViewLines to the
        /// ProducerLinesCollection relation, and ShowOnlyPredefinedDetails limits the details shown
        /// to that node. The code and name columns of the producer and line views share riteCode
        /// and riteName.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProducerLineId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditProducers = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xpCollectionProducers = new DevExpress.Xpo.XPCollection(this.components);
            this.unitOfWorkProducers = new DevExpress.Xpo.UnitOfWork(this.components);
            this.colDefaultSupplierId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReorderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlProducers = new DevExpress.XtraGrid.GridControl();
            this.gridViewProducers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProducerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEditProducerTypes = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.xpCollectionProducerTypes = new DevExpress.Xpo.XPCollection(this.components);
            this.gridViewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnglishName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLabelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeasonId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeClassId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLinkageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfMeasureId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductGroupId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaterialId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colThemeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeasonalityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightInGrams = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeInCm3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsCodeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStandardCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReorderable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinReorderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsReplenishable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSensitive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNickelFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisableTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProducerId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewProducers2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProducerId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridViewTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProducerTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riteCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riteName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProducers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProducers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWorkProducers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProducers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProducerTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProducerTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducers2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteName)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.gridControlProducers);
            this.panelControlMain.Location = new System.Drawing.Point(0, 42);
            this.panelControlMain.Size = new System.Drawing.Size(834, 370);
            // 
            // gridViewLines
            // 
            this.gridViewLines.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProducerLineId,
            this.colCode1,
            this.colName2,
            this.gridColumn3,
            this.gridColumn4,
            this.colDefaultSupplierId,
            this.colReorderType});
            this.gridViewLines.GridControl = this.gridControlProducers;
            this.gridViewLines.Name = "gridViewLines";
            this.gridViewLines.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLines.OptionsView.ShowViewCaption = true;
            this.gridViewLines.ViewCaption = "Producer Lines";
            this.gridViewLines.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewLines_InvalidRowException);
            this.gridViewLines.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewLines_ValidateRow);
            // 
            // colProducerLineId
            // 
            this.colProducerLineId.FieldName = "ProducerLineId";
            this.colProducerLineId.Name = "colProducerLineId";
            this.colProducerLineId.OptionsColumn.AllowEdit = false;
            this.colProducerLineId.Visible = true;
            this.colProducerLineId.VisibleIndex = 0;
            this.colProducerLineId.Width = 97;
            // 
            // colCode1
            // 
            this.colCode1.ColumnEdit = this.riteCode;
            this.colCode1.FieldName = "Code";
            this.colCode1.Name = "colCode1";
            this.colCode1.Visible = true;
            this.colCode1.VisibleIndex = 1;
            this.colCode1.Width = 93;
            // 
            // colName2
            // 
            this.colName2.ColumnEdit = this.riteName;
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 2;
            this.colName2.Width = 172;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "ProducerId!";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Producer";
            this.gridColumn4.ColumnEdit = this.repositoryItemLookUpEditProducers;
            this.gridColumn4.FieldName = "ProducerId!Key";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 151;
            // 
            // repositoryItemLookUpEditProducers
            // 
            this.repositoryItemLookUpEditProducers.AutoHeight = false;
            this.repositoryItemLookUpEditProducers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditProducers.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 30, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditProducers.DataSource = this.xpCollectionProducers;
            this.repositoryItemLookUpEditProducers.DisplayMember = "Name";
            this.repositoryItemLookUpEditProducers.Name = "repositoryItemLookUpEditProducers";
            this.repositoryItemLookUpEditProducers.NullText = "";
            this.repositoryItemLookUpEditProducers.PopupWidth = 400;
            this.repositoryItemLookUpEditProducers.ValueMember = "ProducerId";
            // 
            // xpCollectionProducers
            // 
            this.xpCollectionProducers.ObjectType = typeof(RenviRen.Producers);
            this.xpCollectionProducers.Session = this.unitOfWorkProducers;
            // 
            // unitOfWorkProducers
            // 
            this.unitOfWorkProducers.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.SchemaAlreadyExists;
            this.unitOfWorkProducers.IsObjectModifiedOnNonPersistentPropertyChange = null;
            this.unitOfWorkProducers.TrackPropertiesModifications = false;
            // 
            // colDefaultSupplierId
            // 
            this.colDefaultSupplierId.FieldName = "DefaultSupplierId";
            this.colDefaultSupplierId.Name = "colDefaultSupplierId";
            this.colDefaultSupplierId.Width = 218;
            // 
            // colReorderType
            // 
            this.colReorderType.FieldName = "ReorderType";
            this.colReorderType.Name = "colReorderType";
            this.colReorderType.Visible = true;
            this.colReorderType.VisibleIndex = 4;
            this.colReorderType.Width = 440;
            // 
            // gridControlProducers
            // 
            this.gridControlProducers.DataSource = this.xpCollectionProducers;
            this.gridControlProducers.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewLines;
            gridLevelNode1.RelationName = "ProducerLinesCollection";
            this.gridControlProducers.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlProducers.Location = new System.Drawing.Point(2, 2);
            this.gridControlProducers.MainView = this.gridViewProducers;
            this.gridControlProducers.Name = "gridControlProducers";
            this.gridControlProducers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEditProducerTypes,
            this.repositoryItemLookUpEditProducers,
            this.riteCode,
            this.riteName});
            this.gridControlProducers.ShowOnlyPredefinedDetails = true;
            this.gridControlProducers.Size = new System.Drawing.Size(830, 366);
            this.gridControlProducers.TabIndex = 0;
            this.gridControlProducers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewProducers,
            this.gridViewProducts,
            this.gridView3,
            this.gridViewProducers2,
            this.gridViewTypes,
            this.gridViewLines});
            // 
            // gridViewProducers
            // 
            this.gridViewProducers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProducerId,
            this.colCode,
            this.colName,
            this.gridColumn2});
            this.gridViewProducers.GridControl = this.gridControlProducers;
            this.gridViewProducers.Name = "gridViewProducers";
            this.gridViewProducers.OptionsView.ShowAutoFilterRow = true;
            this.gridViewProducers.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewProducers_InvalidRowException);
            this.gridViewProducers.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewProducers_ValidateRow);
            // 
            // colProducerId
            // 
            this.colProducerId.FieldName = "ProducerId";
            this.colProducerId.Name = "colProducerId";
            this.colProducerId.OptionsColumn.AllowEdit = false;
            this.colProducerId.Visible = true;
            this.colProducerId.VisibleIndex = 0;
            this.colProducerId.Width = 67;
            // 
            // colCode
            // 
            this.colCode.ColumnEdit = this.riteCode;
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            this.colCode.Width = 98;
            // 
            // colName
            // 
            this.colName.ColumnEdit = this.riteName;
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 239;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Producer Type";
            this.gridColumn2.ColumnEdit = this.repositoryItemLookUpEditProducerTypes;
            this.gridColumn2.FieldName = "ProducerTypeId!Key";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 550;
            // 
            // repositoryItemLookUpEditProducerTypes
            // 
            this.repositoryItemLookUpEditProducerTypes.AutoHeight = false;
            this.repositoryItemLookUpEditProducerTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditProducerTypes.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ProducerTypeId", "Producer Type Id", 15, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 55, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEditProducerTypes.DataSource = this.xpCollectionProducerTypes;
            this.repositoryItemLookUpEditProducerTypes.DisplayMember = "Name";
            this.repositoryItemLookUpEditProducerTypes.Name = "repositoryItemLookUpEditProducerTypes";
            this.repositoryItemLookUpEditProducerTypes.NullText = "";
            this.repositoryItemLookUpEditProducerTypes.PopupWidth = 200;
            this.repositoryItemLookUpEditProducerTypes.ValueMember = "ProducerTypeId";
            // 
            // xpCollectionProducerTypes
            // 
            this.xpCollectionProducerTypes.ObjectType = typeof(RenviRen.ProducerTypes);
            this.xpCollectionProducerTypes.Session = this.unitOfWorkProducers;
            // 
            // gridViewProducts
            // 
            this.gridViewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductId,
            this.colCode4,
            this.colName5,
            this.colEnglishName,
            this.colLabelName,
            this.colDescription,
            this.colProductTypeId,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.colSeasonId,
            this.gridColumn13,
            this.gridColumn14,
            this.colSizeClassId,
            this.colLinkageId,
            this.colUnitOfMeasureId,
            this.colProductGroupId,
            this.colMaterialId,
            this.colThemeId,
            this.colEventId,
            this.colSeasonalityId,
            this.colWeightInGrams,
            this.colVolumeInCm3,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.colCustomsCodeId,
            this.colStandardCost,
            this.colIsReorderable,
            this.colMinReorderQty,
            this.colIsReplenishable,
            this.colIsSensitive,
            this.colIsNickelFree,
            this.colCreateTime,
            this.colModifyTime,
            this.colDisableTime});
            this.gridViewProducts.GridControl = this.gridControlProducers;
            this.gridViewProducts.Name = "gridViewProducts";
            this.gridViewProducts.OptionsView.ColumnAutoWidth = false;
            this.gridViewProducts.OptionsView.ShowAutoFilterRow = true;
            // 
            // colProductId
            // 
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.OptionsColumn.ReadOnly = true;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 0;
            this.colProductId.Width = 60;
            // 
            // colCode4
            // 
            this.colCode4.FieldName = "Code";
            this.colCode4.Name = "colCode4";
            this.colCode4.OptionsColumn.AllowEdit = false;
            this.colCode4.OptionsColumn.ReadOnly = true;
            this.colCode4.Visible = true;
            this.colCode4.VisibleIndex = 1;
            this.colCode4.Width = 87;
            // 
            // colName5
            // 
            this.colName5.FieldName = "Name";
            this.colName5.Name = "colName5";
            this.colName5.OptionsColumn.AllowEdit = false;
            this.colName5.OptionsColumn.ReadOnly = true;
            this.colName5.Visible = true;
            this.colName5.VisibleIndex = 2;
            this.colName5.Width = 157;
            // 
            // colEnglishName
            // 
            this.colEnglishName.FieldName = "EnglishName";
            this.colEnglishName.Name = "colEnglishName";
            this.colEnglishName.OptionsColumn.AllowEdit = false;
            this.colEnglishName.OptionsColumn.ReadOnly = true;
            this.colEnglishName.Visible = true;
            this.colEnglishName.VisibleIndex = 3;
            // 
            // colLabelName
            // 
            this.colLabelName.FieldName = "LabelName";
            this.colLabelName.Name = "colLabelName";
            this.colLabelName.OptionsColumn.AllowEdit = false;
            this.colLabelName.OptionsColumn.ReadOnly = true;
            this.colLabelName.Visible = true;
            this.colLabelName.VisibleIndex = 4;
            this.colLabelName.Width = 73;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Width = 59;
            // 
            // colProductTypeId
            // 
            this.colProductTypeId.FieldName = "ProductTypeId";
            this.colProductTypeId.Name = "colProductTypeId";
            this.colProductTypeId.OptionsColumn.AllowEdit = false;
            this.colProductTypeId.OptionsColumn.ReadOnly = true;
            this.colProductTypeId.Visible = true;
            this.colProductTypeId.VisibleIndex = 5;
            this.colProductTypeId.Width = 90;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "ProducerLineId!";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "ProducerLineId!Key";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            this.gridColumn10.Width = 116;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "ProductSubfamilyId!";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "ProductSubfamilyId!Key";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 7;
            this.gridColumn12.Width = 131;
            // 
            // colSeasonId
            // 
            this.colSeasonId.FieldName = "SeasonId";
            this.colSeasonId.Name = "colSeasonId";
            this.colSeasonId.OptionsColumn.AllowEdit = false;
            this.colSeasonId.OptionsColumn.ReadOnly = true;
            this.colSeasonId.Visible = true;
            this.colSeasonId.VisibleIndex = 8;
            // 
            // gridColumn13
            // 
            this.gridColumn13.FieldName = "VatId!";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn14
            // 
            this.gridColumn14.FieldName = "VatId!Key";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            // 
            // colSizeClassId
            // 
            this.colSizeClassId.FieldName = "SizeClassId";
            this.colSizeClassId.Name = "colSizeClassId";
            this.colSizeClassId.OptionsColumn.AllowEdit = false;
            this.colSizeClassId.OptionsColumn.ReadOnly = true;
            this.colSizeClassId.Visible = true;
            this.colSizeClassId.VisibleIndex = 10;
            // 
            // colLinkageId
            // 
            this.colLinkageId.FieldName = "LinkageId";
            this.colLinkageId.Name = "colLinkageId";
            this.colLinkageId.OptionsColumn.AllowEdit = false;
            this.colLinkageId.OptionsColumn.ReadOnly = true;
            this.colLinkageId.Visible = true;
            this.colLinkageId.VisibleIndex = 11;
            // 
            // colUnitOfMeasureId
            // 
            this.colUnitOfMeasureId.FieldName = "UnitOfMeasureId";
            this.colUnitOfMeasureId.Name = "colUnitOfMeasureId";
            this.colUnitOfMeasureId.OptionsColumn.AllowEdit = false;
            this.colUnitOfMeasureId.OptionsColumn.ReadOnly = true;
            this.colUnitOfMeasureId.Visible = true;
            this.colUnitOfMeasureId.VisibleIndex = 12;
            this.colUnitOfMeasureId.Width = 101;
            // 
            // colProductGroupId
            // 
            this.colProductGroupId.FieldName = "ProductGroupId";
            this.colProductGroupId.Name = "colProductGroupId";
            this.colProductGroupId.OptionsColumn.AllowEdit = false;
            this.colProductGroupId.OptionsColumn.ReadOnly = true;
            this.colProductGroupId.Visible = true;
            this.colProductGroupId.VisibleIndex = 13;
            this.colProductGroupId.Width = 101;
            // 
            // colMaterialId
            // 
            this.colMaterialId.FieldName = "MaterialId";
            this.colMaterialId.Name = "colMaterialId";
            this.colMaterialId.OptionsColumn.AllowEdit = false;
            this.colMaterialId.OptionsColumn.ReadOnly = true;
            this.colMaterialId.Visible = true;
            this.colMaterialId.VisibleIndex = 14;
            // 
            // colThemeId
            // 
            this.colThemeId.FieldName = "ThemeId";
            this.colThemeId.Name = "colThemeId";
            this.colThemeId.OptionsColumn.AllowEdit = false;
            this.colThemeId.OptionsColumn.ReadOnly = true;
            this.colThemeId.Visible = true;
            this.colThemeId.VisibleIndex = 15;
            // 
            // colEventId
            // 
            this.colEventId.FieldName = "EventId";
            this.colEventId.Name = "colEventId";
            this.colEventId.OptionsColumn.AllowEdit = false;
            this.colEventId.OptionsColumn.ReadOnly = true;
            this.colEventId.Visible = true;
            this.colEventId.VisibleIndex = 16;
            // 
            // colSeasonalityId
            // 
            this.colSeasonalityId.FieldName = "SeasonalityId";
            this.colSeasonalityId.Name = "colSeasonalityId";
            this.colSeasonalityId.OptionsColumn.AllowEdit = false;
            this.colSeasonalityId.OptionsColumn.ReadOnly = true;
            this.colSeasonalityId.Visible = true;
            this.colSeasonalityId.VisibleIndex = 17;
            // 
            // colWeightInGrams
            // 
            this.colWeightInGrams.FieldName = "WeightInGrams";
            this.colWeightInGrams.Name = "colWeightInGrams";
            this.colWeightInGrams.OptionsColumn.AllowEdit = false;
            this.colWeightInGrams.OptionsColumn.ReadOnly = true;
            this.colWeightInGrams.Visible = true;
            this.colWeightInGrams.VisibleIndex = 18;
            this.colWeightInGrams.Width = 94;
            // 
            // colVolumeInCm3
            // 
            this.colVolumeInCm3.FieldName = "VolumeInCm3";
            this.colVolumeInCm3.Name = "colVolumeInCm3";
            this.colVolumeInCm3.OptionsColumn.AllowEdit = false;
            this.colVolumeInCm3.OptionsColumn.ReadOnly = true;
            this.colVolumeInCm3.Visible = true;
            this.colVolumeInCm3.VisibleIndex = 19;
            this.colVolumeInCm3.Width = 87;
            // 
            // gridColumn15
            // 
            this.gridColumn15.FieldName = "CompositionId!";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn16
            // 
            this.gridColumn16.FieldName = "CompositionId!Key";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 20;
            this.gridColumn16.Width = 111;
            // 
            // gridColumn17
            // 
            this.gridColumn17.FieldName = "OriginCountryId!";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn18
            // 
            this.gridColumn18.FieldName = "OriginCountryId!Key";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.OptionsColumn.ReadOnly = true;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 21;
            this.gridColumn18.Width = 119;
            // 
            // colCustomsCodeId
            // 
            this.colCustomsCodeId.FieldName = "CustomsCodeId";
            this.colCustomsCodeId.Name = "colCustomsCodeId";
            this.colCustomsCodeId.OptionsColumn.AllowEdit = false;
            this.colCustomsCodeId.OptionsColumn.ReadOnly = true;
            this.colCustomsCodeId.Visible = true;
            this.colCustomsCodeId.VisibleIndex = 22;
            this.colCustomsCodeId.Width = 104;
            // 
            // colStandardCost
            // 
            this.colStandardCost.FieldName = "StandardCost";
            this.colStandardCost.Name = "colStandardCost";
            this.colStandardCost.OptionsColumn.AllowEdit = false;
            this.colStandardCost.OptionsColumn.ReadOnly = true;
            this.colStandardCost.Visible = true;
            this.colStandardCost.VisibleIndex = 23;
            // 
            // colIsReorderable
            // 
            this.colIsReorderable.FieldName = "IsReorderable";
            this.colIsReorderable.Name = "colIsReorderable";
            this.colIsReorderable.OptionsColumn.AllowEdit = false;
            this.colIsReorderable.OptionsColumn.ReadOnly = true;
            this.colIsReorderable.Visible = true;
            this.colIsReorderable.VisibleIndex = 24;
            this.colIsReorderable.Width = 83;
            // 
            // colMinReorderQty
            // 
            this.colMinReorderQty.FieldName = "MinReorderQty";
            this.colMinReorderQty.Name = "colMinReorderQty";
            this.colMinReorderQty.OptionsColumn.AllowEdit = false;
            this.colMinReorderQty.OptionsColumn.ReadOnly = true;
            this.colMinReorderQty.Visible = true;
            this.colMinReorderQty.VisibleIndex = 25;
            this.colMinReorderQty.Width = 99;
            // 
            // colIsReplenishable
            // 
            this.colIsReplenishable.FieldName = "IsReplenishable";
            this.colIsReplenishable.Name = "colIsReplenishable";
            this.colIsReplenishable.OptionsColumn.AllowEdit = false;
            this.colIsReplenishable.OptionsColumn.ReadOnly = true;
            this.colIsReplenishable.Visible = true;
            this.colIsReplenishable.VisibleIndex = 26;
            this.colIsReplenishable.Width = 96;
            // 
            // colIsSensitive
            // 
            this.colIsSensitive.FieldName = "IsSensitive";
            this.colIsSensitive.Name = "colIsSensitive";
            this.colIsSensitive.OptionsColumn.AllowEdit = false;
            this.colIsSensitive.OptionsColumn.ReadOnly = true;
            this.colIsSensitive.Visible = true;
            this.colIsSensitive.VisibleIndex = 27;
            // 
            // colIsNickelFree
            // 
            this.colIsNickelFree.FieldName = "IsNickelFree";
            this.colIsNickelFree.Name = "colIsNickelFree";
            this.colIsNickelFree.OptionsColumn.AllowEdit = false;
            this.colIsNickelFree.OptionsColumn.ReadOnly = true;
            this.colIsNickelFree.Visible = true;
            this.colIsNickelFree.VisibleIndex = 28;
            // 
            // colCreateTime
            // 
            this.colCreateTime.FieldName = "CreateTime";
            this.colCreateTime.Name = "colCreateTime";
            this.colCreateTime.OptionsColumn.AllowEdit = false;
            this.colCreateTime.OptionsColumn.ReadOnly = true;
            this.colCreateTime.Visible = true;
            this.colCreateTime.VisibleIndex = 29;
            // 
            // colModifyTime
            // 
            this.colModifyTime.FieldName = "ModifyTime";
            this.colModifyTime.Name = "colModifyTime";
            this.colModifyTime.OptionsColumn.AllowEdit = false;
            this.colModifyTime.OptionsColumn.ReadOnly = true;
            this.colModifyTime.Visible = true;
            this.colModifyTime.VisibleIndex = 30;
            // 
            // colDisableTime
            // 
            this.colDisableTime.FieldName = "DisableTime";
            this.colDisableTime.Name = "colDisableTime";
            this.colDisableTime.OptionsColumn.AllowEdit = false;
            this.colDisableTime.OptionsColumn.ReadOnly = true;
            this.colDisableTime.Visible = true;
            this.colDisableTime.VisibleIndex = 31;
            // 
            // gridView3
            // 
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProducerId1,
            this.colCode2,
            this.colName3,
            this.gridColumn5,
            this.gridColumn6});
            this.gridView3.GridControl = this.gridControlProducers;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            // 
            // colProducerId1
            // 
            this.colProducerId1.FieldName = "ProducerId";
            this.colProducerId1.Name = "colProducerId1";
            this.colProducerId1.Visible = true;
            this.colProducerId1.VisibleIndex = 0;
            this.colProducerId1.Width = 65;
            // 
            // colCode2
            // 
            this.colCode2.FieldName = "Code";
            this.colCode2.Name = "colCode2";
            this.colCode2.Visible = true;
            this.colCode2.VisibleIndex = 1;
            this.colCode2.Width = 113;
            // 
            // colName3
            // 
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 2;
            this.colName3.Width = 177;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "ProducerTypeId!";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Producer Types";
            this.gridColumn6.ColumnEdit = this.repositoryItemLookUpEditProducerTypes;
            this.gridColumn6.FieldName = "ProducerTypeId!Key";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 598;
            // 
            // gridViewProducers2
            // 
            this.gridViewProducers2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProducerId2,
            this.colCode3,
            this.colName4,
            this.gridColumn7,
            this.gridColumn8});
            this.gridViewProducers2.GridControl = this.gridControlProducers;
            this.gridViewProducers2.Name = "gridViewProducers2";
            // 
            // colProducerId2
            // 
            this.colProducerId2.FieldName = "ProducerId";
            this.colProducerId2.Name = "colProducerId2";
            this.colProducerId2.Visible = true;
            this.colProducerId2.VisibleIndex = 0;
            // 
            // colCode3
            // 
            this.colCode3.FieldName = "Code";
            this.colCode3.Name = "colCode3";
            this.colCode3.Visible = true;
            this.colCode3.VisibleIndex = 1;
            // 
            // colName4
            // 
            this.colName4.FieldName = "Name";
            this.colName4.Name = "colName4";
            this.colName4.Visible = true;
            this.colName4.VisibleIndex = 2;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "ProducerTypeId!";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "ProducerTypeId!Key";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridViewTypes
            // 
            this.gridViewTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProducerTypeId,
            this.colName1});
            this.gridViewTypes.GridControl = this.gridControlProducers;
            this.gridViewTypes.Name = "gridViewTypes";
            this.gridViewTypes.OptionsDetail.EnableDetailToolTip = true;
            this.gridViewTypes.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTypes.OptionsView.ShowViewCaption = true;
            this.gridViewTypes.ViewCaption = "Producer Types";
            this.gridViewTypes.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridViewTypes_InvalidRowException);
            this.gridViewTypes.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewTypes_ValidateRow);
            // 
            // colProducerTypeId
            // 
            this.colProducerTypeId.FieldName = "ProducerTypeId";
            this.colProducerTypeId.Name = "colProducerTypeId";
            this.colProducerTypeId.OptionsColumn.AllowEdit = false;
            this.colProducerTypeId.Visible = true;
            this.colProducerTypeId.VisibleIndex = 0;
            this.colProducerTypeId.Width = 92;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 1;
            this.colName1.Width = 861;
            // 
            // riteCode
            // 
            this.riteCode.AutoHeight = false;
            this.riteCode.MaxLength = 50;
            this.riteCode.Name = "riteCode";
            // 
            // riteName
            // 
            this.riteName.AutoHeight = false;
            this.riteName.MaxLength = 500;
            this.riteName.Name = "riteName";
            // 
            // ProducersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 412);
            this.Name = "ProducersForm";
            this.Text = "Producers";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProducers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProducers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unitOfWorkProducers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlProducers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditProducerTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpCollectionProducerTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewProducers2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riteName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

}
