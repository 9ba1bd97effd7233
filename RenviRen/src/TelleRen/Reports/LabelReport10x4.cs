/*
 * Prints a sheet of barcode labels on landscape A4, measured in tenths of a millimetre. Each
 * detail row is one bordered panel, 297 by 525, filled across then down, so 2970/297 gives 10
 * columns and 2100/525 gives 4 rows. Each panel shows a barcode from Var0 and four text fields
 * from Var1 to Var4 of the Labels table. The constructor replaces the EAN13 symbology set by
 * InitializeComponent, so it must run after that call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using TelleRen.DataSources.LabelsDataSetTableAdapters;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;

namespace TelleRen.Reports {
    public class LabelReport10x4 : XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRBarCode bcBarcode;
        private DevExpress.XtraReports.UI.XRLabel lbPrice;
        private DevExpress.XtraReports.UI.XRLabel lbCode;
        private DevExpress.XtraReports.UI.XRLabel lbDescription;
        private DevExpress.XtraReports.UI.XRLabel lbSupplier;
        private DataSources.LabelsDataSet labelsDataSet;
        private LabelsTableAdapter labelsTableAdapter;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LabelReport10x4(string barcodeTypeCode) {
            InitializeComponent();
            // The match ignores case, so "ean13" and "EAN13" are treated alike. Any unknown code
            // falls back to EAN13, and a null code throws before any symbology is set.
            switch (barcodeTypeCode.ToUpper()) {
                case "EAN13":
                    var gen = new EAN13Generator();
                    this.bcBarcode.Symbology = gen;
                    break;
                case "UPCA":
                    var gen1 = new UPCAGenerator();
                    this.bcBarcode.Symbology = gen1;
                    break;
                case "COD128":
                    var gen2 = new Code128Generator();
                    this.bcBarcode.Symbology = gen2;
                    break;
                case "COD39":
                    var gen3 = new Code39Generator();
                    this.bcBarcode.Symbology = gen3;
                    break;
                default:
                    var gen4 = new EAN13Generator();
                    this.bcBarcode.Symbology = gen4;
                    break;
            }
        }

        /// <summary>
        /// Returns the same table that DataSource and DataMember bind to, so rows added here become
        /// labels when the report prints.
        /// </summary>
        public DataSources.LabelsDataSet.LabelsDataTable DataSource2 {
            get {
                return this.labelsDataSet.Labels;
            }
        }

        public void PrintPreview() {
            // The print tool is disposed only after the preview dialog closes, which keeps the
            // report usable while it is shown.
            using (var rpt = new ReportPrintTool(this, false)) {
                rpt.ShowRibbonPreviewDialog();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var gen = new DevExpress.XtraPrinting.BarCode.EAN13Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.bcBarcode = new DevExpress.XtraReports.UI.XRBarCode();
            this.lbPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.lbCode = new DevExpress.XtraReports.UI.XRLabel();
            this.lbDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.lbSupplier = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.labelsDataSet = new DataSources.LabelsDataSet();
            this.labelsTableAdapter = new LabelsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.labelsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.BorderWidth = 0;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 525F;
            this.Detail.MultiColumn.ColumnWidth = 297F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnWidth;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseBorderWidth = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPanel1
            // 
            this.xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrPanel1.CanGrow = false;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.bcBarcode,
            this.lbPrice,
            this.lbCode,
            this.lbDescription,
            this.lbSupplier});
            this.xrPanel1.Dpi = 254F;
            this.xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.SizeF = new System.Drawing.SizeF(297F, 525F);
            this.xrPanel1.StylePriority.UsePadding = false;
            // 
            // bcBarcode
            // 
            this.bcBarcode.AutoModule = true;
            this.bcBarcode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Labels.Var0")});
            this.bcBarcode.Dpi = 254F;
            this.bcBarcode.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.bcBarcode.LocationFloat = new DevExpress.Utils.PointFloat(36.00002F, 19.06001F);
            this.bcBarcode.Module = 5.08F;
            this.bcBarcode.Name = "bcBarcode";
            this.bcBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(3, 25, 0, 0, 254F);
            this.bcBarcode.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.bcBarcode.SizeF = new System.Drawing.SizeF(236F, 169.9064F);
            this.bcBarcode.StylePriority.UseFont = false;
            this.bcBarcode.StylePriority.UsePadding = false;
            this.bcBarcode.StylePriority.UseTextAlignment = false;
            this.bcBarcode.Symbology = gen;
            this.bcBarcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // lbPrice
            // 
            this.lbPrice.CanGrow = false;
            this.lbPrice.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Labels.Var1")});
            this.lbPrice.Dpi = 254F;
            this.lbPrice.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lbPrice.LocationFloat = new DevExpress.Utils.PointFloat(36.00003F, 273.14F);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.lbPrice.SizeF = new System.Drawing.SizeF(240F, 32.75378F);
            this.lbPrice.StylePriority.UseFont = false;
            this.lbPrice.StylePriority.UsePadding = false;
            this.lbPrice.StylePriority.UseTextAlignment = false;
            this.lbPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbCode
            // 
            this.lbCode.CanGrow = false;
            this.lbCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Labels.Var2")});
            this.lbCode.Dpi = 254F;
            this.lbCode.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lbCode.LocationFloat = new DevExpress.Utils.PointFloat(36.00003F, 325.42F);
            this.lbCode.Name = "lbCode";
            this.lbCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.lbCode.SizeF = new System.Drawing.SizeF(240F, 37.00003F);
            this.lbCode.StylePriority.UseFont = false;
            this.lbCode.StylePriority.UsePadding = false;
            this.lbCode.StylePriority.UseTextAlignment = false;
            this.lbCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbDescription
            // 
            this.lbDescription.CanGrow = false;
            this.lbDescription.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Labels.Var3")});
            this.lbDescription.Dpi = 254F;
            this.lbDescription.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lbDescription.LocationFloat = new DevExpress.Utils.PointFloat(36.00003F, 362.45F);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.lbDescription.SizeF = new System.Drawing.SizeF(240F, 91.54703F);
            this.lbDescription.StylePriority.UseFont = false;
            this.lbDescription.StylePriority.UsePadding = false;
            this.lbDescription.StylePriority.UseTextAlignment = false;
            this.lbDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lbSupplier
            // 
            this.lbSupplier.CanGrow = false;
            this.lbSupplier.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Labels.Var4")});
            this.lbSupplier.Dpi = 254F;
            this.lbSupplier.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6.75F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lbSupplier.LocationFloat = new DevExpress.Utils.PointFloat(36.00003F, 454F);
            this.lbSupplier.Name = "lbSupplier";
            this.lbSupplier.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 0, 0, 0, 254F);
            this.lbSupplier.SizeF = new System.Drawing.SizeF(240F, 34.17984F);
            this.lbSupplier.StylePriority.UseFont = false;
            this.lbSupplier.StylePriority.UsePadding = false;
            this.lbSupplier.StylePriority.UseTextAlignment = false;
            this.lbSupplier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // labelsDataSet
            // 
            this.labelsDataSet.DataSetName = "LabelsDataSet";
            this.labelsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // labelsTableAdapter
            // 
            this.labelsTableAdapter.ClearBeforeFill = true;
            // 
            // LabelReport10x4
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.labelsDataSet});
            this.DataAdapter = this.labelsTableAdapter;
            this.DataMember = "Labels";
            this.DataSource = this.labelsDataSet;
            this.Dpi = 254F;
            this.Landscape = true;
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 0F, 0F);
            this.PageHeight = 2100;
            this.PageWidth = 2970;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 40;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "17.2";
            ((System.ComponentModel.ISupportInitialize)(this.labelsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
