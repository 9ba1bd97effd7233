/*
 * Prints a VAT summary table: a bold header row with the captions IVA, IMPONIBILE and IMPOSTA,
 * then for each VatRate group the VAT name, the net value and the VAT value, the two amounts
 * formatted with {0:n2}. The constructor builds bands, bindings and layout through
 * InitializeComponent and then calls SetCaptions, whose body is empty, so all texts come from the
 * designer code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using TelleRen.DataSources;
using TelleRen.DataSources.InvoicingDataSetTableAdapters;
using System.Data;

namespace TelleRen.Reports
{
    /// <summary>
    /// Designer-built VAT summary bound to the VatDetails table. The Detail band is hidden with
    /// zero height, so values print in GroupHeader1, grouped by VatRate ascending, giving one line
    /// per distinct rate.
    /// </summary>
    public class TempDeliveryDocumentsVatDetailsSubReport : DevExpress.XtraReports.UI.XtraReport
    {
        public TempDeliveryDocumentsVatDetailsSubReport()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so any caption set here would override the designer
            // text rather than be overwritten by it.
            SetCaptions();
        }

        private void SetCaptions()
        {
        }

        #region Snippet from Auto generated code with minor modification

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.invoiceMovementsTableAdapter = new TelleRen.DataSources.InvoicingDataSetTableAdapters.InvoiceMovementsTableAdapter();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCelVat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNetValueVatExcluded = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellVatValue = new DevExpress.XtraReports.UI.XRTableCell();
            this.deliveryDocumentsReportDataSet1 = new TelleRen.DataSources.DeliveryDocumentsReportDataSet();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.deliveryDocumentsInvoicePrintRowsTableAdapter = new TelleRen.DataSources.DeliveryDocumentsReportDataSetTableAdapters.DeliveryDocumentsInvoicePrintRowsTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentsReportDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.Visible = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VatDetails.B2BNetValueVatExcluded", "{0:n2}")});
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(202.0834F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(86.4581F, 16F);
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VatDetails.VatValue", "{0:n2}")});
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(288.5416F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(86.45847F, 16F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VatDetails.VatName")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(202.0834F, 16F);
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // invoiceMovementsTableAdapter
            // 
            this.invoiceMovementsTableAdapter.ClearBeforeFill = true;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable2});
            this.ReportHeader.HeightF = 15F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTable2
            // 
            this.xrTable2.Font = new DevExpress.Drawing.DXFont("Verdana", 8F, ((DevExpress.Drawing.DXFontStyle)(DevExpress.Drawing.DXFontStyle.Bold)), DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238)))});
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTable2.SizeF = new System.Drawing.SizeF(375F, 15F);
            this.xrTable2.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCelVat,
            this.xrTableCellNetValueVatExcluded,
            this.xrTableCellVatValue});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCelVat
            // 
            this.xrTableCelVat.Name = "xrTableCelVat";
            this.xrTableCelVat.StylePriority.UseTextAlignment = false;
            this.xrTableCelVat.Text = " IVA";
            this.xrTableCelVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCelVat.Weight = 2.02083429242519;
            // 
            // xrTableCellNetValueVatExcluded
            // 
            this.xrTableCellNetValueVatExcluded.Name = "xrTableCellNetValueVatExcluded";
            this.xrTableCellNetValueVatExcluded.StylePriority.UseTextAlignment = false;
            this.xrTableCellNetValueVatExcluded.Text = " IMPONIBILE";
            this.xrTableCellNetValueVatExcluded.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNetValueVatExcluded.Weight = 0.8645817357841741;
            // 
            // xrTableCellVatValue
            // 
            this.xrTableCellVatValue.Name = "xrTableCellVatValue";
            this.xrTableCellVatValue.StylePriority.UseTextAlignment = false;
            this.xrTableCellVatValue.Text = " IMPOSTA";
            this.xrTableCellVatValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellVatValue.Weight = 0.8645847072668937;
            // 
            // deliveryDocumentsReportDataSet1
            // 
            this.deliveryDocumentsReportDataSet1.DataSetName = "DeliveryDocumentsReportDataSet";
            this.deliveryDocumentsReportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel3});
            this.GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("VatRate", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader1.HeightF = 16F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // deliveryDocumentsInvoicePrintRowsTableAdapter
            // 
            this.deliveryDocumentsInvoicePrintRowsTableAdapter.ClearBeforeFill = true;
            // 
            // TempDeliveryDocumentsVatDetailsSubReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1});
            this.DataMember = "VatDetails";
            this.DataSource = this.deliveryDocumentsReportDataSet1;
            this.Margins = new DevExpress.Drawing.DXMargins(0F, 0F, 0F, 0F);
            this.Version = "15.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentsReportDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private InvoiceMovementsTableAdapter invoiceMovementsTableAdapter;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Cell weights 2.0208, 0.8646 and 0.8646 add up to 3.75, so over the 375-wide table each
        /// unit is 100 wide, giving columns of 202.08, 86.46 and 86.46 that line up with the group
        /// labels at x = 0, 202.08 and 288.54.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCelVat;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNetValueVatExcluded;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellVatValue;
        /// <summary>
        /// Designer-time data source. This class never fills it, so rows print only from whatever
        /// data source replaces it.
        /// </summary>
        private DeliveryDocumentsReportDataSet deliveryDocumentsReportDataSet1;
        /// <summary>
        /// Label numbers don't follow the layout: left to right the columns are xrLabel1 (VatName),
        /// xrLabel3 (B2BNetValueVatExcluded) and xrLabel2 (VatValue).
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Its labels have no summary set, so each prints the values of one row of its VatRate
        /// group, not a sum over the group.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DataSources.DeliveryDocumentsReportDataSetTableAdapters.DeliveryDocumentsInvoicePrintRowsTableAdapter deliveryDocumentsInvoicePrintRowsTableAdapter;

        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
