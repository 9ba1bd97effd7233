using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace TelleRen.Reports
{
    public partial class TempIposInvoiceReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempIposInvoiceReport));
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabelVatCodeValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetRowPriceValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDiscountValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProductCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProductName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelGrossPriceValue = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrlProductCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlOrderNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlIBAN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlReportCurrency = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDocumentNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDocumentDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDocumentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlVATCodeFiscalCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlClientCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPaymentLine2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPaymentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlArticleCodeDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetRowPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDiscountPercent = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelGrossPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlLocalBranch = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlClient = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDocumentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLNotesLine1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRate3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatExcluded3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescription3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatExcluded2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatExcluded1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescription1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatValueHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescriptionHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetUnitValueVatExcludedHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalAdditionalCosts = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlMiscellaneous = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPacking = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalToPay = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAmountNet = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlAmountDiscount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDiscountPercentFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTransport = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLNotesLine2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalInvoice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.reservationsDataSet1 = new TelleRen.DataSources.ReservationsDataSet();
            this.reserveProductGetClientInfoTableAdapter = new TelleRen.DataSources.ReservationsDataSetTableAdapters.ReserveProductGetClientInfoTableAdapter();
            this.xrLabelGroupRow = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.cfDocumentType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPaymentLine2 = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfPaymentLine3 = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.reservationsDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelVatCodeValue,
            this.xrLabelNetRowPriceValue,
            this.xrLabelDiscountValue,
            this.xrLabelQuantity,
            this.xrLabelProductCode,
            this.xrLabelProductName,
            this.xrLabelGrossPriceValue});
            this.Detail.HeightF = 14.48999F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UsePadding = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelVatCodeValue
            // 
            this.xrLabelVatCodeValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelVatCodeValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.VatCode")});
            this.xrLabelVatCodeValue.LocationFloat = new DevExpress.Utils.PointFloat(720.9874F, 0F);
            this.xrLabelVatCodeValue.Name = "xrLabelVatCodeValue";
            this.xrLabelVatCodeValue.SizeF = new System.Drawing.SizeF(51.45392F, 14.48999F);
            this.xrLabelVatCodeValue.StylePriority.UseBorders = false;
            this.xrLabelVatCodeValue.StylePriority.UsePadding = false;
            this.xrLabelVatCodeValue.StylePriority.UseTextAlignment = false;
            this.xrLabelVatCodeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelNetRowPriceValue
            // 
            this.xrLabelNetRowPriceValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetRowPriceValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.NetRowValueVatIncluded", "{0:n2}")});
            this.xrLabelNetRowPriceValue.LocationFloat = new DevExpress.Utils.PointFloat(657.2361F, 0F);
            this.xrLabelNetRowPriceValue.Name = "xrLabelNetRowPriceValue";
            this.xrLabelNetRowPriceValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelNetRowPriceValue.SizeF = new System.Drawing.SizeF(63.75134F, 14.48998F);
            this.xrLabelNetRowPriceValue.StylePriority.UseBorders = false;
            this.xrLabelNetRowPriceValue.StylePriority.UsePadding = false;
            this.xrLabelNetRowPriceValue.StylePriority.UseTextAlignment = false;
            this.xrLabelNetRowPriceValue.Text = "s";
            this.xrLabelNetRowPriceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelDiscountValue
            // 
            this.xrLabelDiscountValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelDiscountValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.Discount", "{0:p2}")});
            this.xrLabelDiscountValue.LocationFloat = new DevExpress.Utils.PointFloat(597.7031F, 0F);
            this.xrLabelDiscountValue.Name = "xrLabelDiscountValue";
            this.xrLabelDiscountValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelDiscountValue.SizeF = new System.Drawing.SizeF(59.51239F, 14.48998F);
            this.xrLabelDiscountValue.StylePriority.UseBorders = false;
            this.xrLabelDiscountValue.StylePriority.UsePadding = false;
            this.xrLabelDiscountValue.StylePriority.UseTextAlignment = false;
            this.xrLabelDiscountValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelQuantity
            // 
            this.xrLabelQuantity.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.Quantity", "{0:#.###}")});
            this.xrLabelQuantity.LocationFloat = new DevExpress.Utils.PointFloat(495.5491F, 0F);
            this.xrLabelQuantity.Name = "xrLabelQuantity";
            this.xrLabelQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelQuantity.SizeF = new System.Drawing.SizeF(51.16931F, 14.48998F);
            this.xrLabelQuantity.StylePriority.UseBorders = false;
            this.xrLabelQuantity.StylePriority.UseFont = false;
            this.xrLabelQuantity.StylePriority.UsePadding = false;
            this.xrLabelQuantity.StylePriority.UseTextAlignment = false;
            this.xrLabelQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelProductCode
            // 
            this.xrLabelProductCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelProductCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.ProductCode")});
            this.xrLabelProductCode.LocationFloat = new DevExpress.Utils.PointFloat(5.829792F, 0F);
            this.xrLabelProductCode.Name = "xrLabelProductCode";
            this.xrLabelProductCode.SizeF = new System.Drawing.SizeF(180.3025F, 14.48998F);
            this.xrLabelProductCode.StylePriority.UseBorders = false;
            this.xrLabelProductCode.StylePriority.UseFont = false;
            this.xrLabelProductCode.StylePriority.UsePadding = false;
            this.xrLabelProductCode.StylePriority.UseTextAlignment = false;
            this.xrLabelProductCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelProductName
            // 
            this.xrLabelProductName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelProductName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.ProductName")});
            this.xrLabelProductName.LocationFloat = new DevExpress.Utils.PointFloat(186.1322F, 0F);
            this.xrLabelProductName.Name = "xrLabelProductName";
            this.xrLabelProductName.SizeF = new System.Drawing.SizeF(309.4168F, 14.48998F);
            this.xrLabelProductName.StylePriority.UseBorders = false;
            this.xrLabelProductName.StylePriority.UseFont = false;
            this.xrLabelProductName.StylePriority.UsePadding = false;
            this.xrLabelProductName.StylePriority.UseTextAlignment = false;
            this.xrLabelProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelGrossPriceValue
            // 
            this.xrLabelGrossPriceValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.GrossUnitValueVatIncluded", "{0:n2}")});
            this.xrLabelGrossPriceValue.LocationFloat = new DevExpress.Utils.PointFloat(546.7184F, 0F);
            this.xrLabelGrossPriceValue.Name = "xrLabelGrossPriceValue";
            this.xrLabelGrossPriceValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelGrossPriceValue.SizeF = new System.Drawing.SizeF(50.9848F, 14.48998F);
            this.xrLabelGrossPriceValue.StylePriority.UsePadding = false;
            this.xrLabelGrossPriceValue.StylePriority.UseTextAlignment = false;
            this.xrLabelGrossPriceValue.Text = "xrLabel28";
            this.xrLabelGrossPriceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 26F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 23F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlProductCode,
            this.xrLabel60,
            this.xrLabel57,
            this.xrlOrderNumber,
            this.xrLabel28,
            this.xrlIBAN,
            this.xrlPage,
            this.xrLabel45,
            this.xrlReportCurrency,
            this.xrlDocumentNumber,
            this.xrlDocumentDate,
            this.xrlDocumentType,
            this.xrlVATCodeFiscalCode,
            this.xrlClientCode,
            this.xrLabel5,
            this.xrLabel19,
            this.xrLabelPaymentLine2,
            this.xrlPaymentType,
            this.xrlQuantity,
            this.xrlArticleCodeDescription,
            this.xrLabelNetRowPrice,
            this.xrlDiscountPercent,
            this.xrLabelGrossPrice,
            this.xrLabelVatCode,
            this.xrLabel14,
            this.xrLabel23,
            this.xrlLocalBranch,
            this.xrLabel12,
            this.xrLabel13,
            this.xrlClient,
            this.xrLabel8,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabelDocumentType,
            this.xrPictureBox2,
            this.xrPageInfo1,
            this.xrLabel10});
            this.PageHeader.HeightF = 416.9487F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.StylePriority.UsePadding = false;
            this.PageHeader.StylePriority.UseTextAlignment = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlProductCode
            // 
            this.xrlProductCode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlProductCode.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlProductCode.LocationFloat = new DevExpress.Utils.PointFloat(8F, 392.7877F);
            this.xrlProductCode.Name = "xrlProductCode";
            this.xrlProductCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlProductCode.SizeF = new System.Drawing.SizeF(181.1323F, 23.16101F);
            this.xrlProductCode.StylePriority.UseBorders = false;
            this.xrlProductCode.StylePriority.UseFont = false;
            this.xrlProductCode.StylePriority.UseTextAlignment = false;
            this.xrlProductCode.Text = "CODICE PRODOTTO";
            this.xrlProductCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel60
            // 
            this.xrLabel60.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel60.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientExternalCode")});
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(474.0294F, 15.26797F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(296.4089F, 14.99996F);
            this.xrLabel60.StylePriority.UseBorders = false;
            // 
            // xrLabel57
            // 
            this.xrLabel57.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(340.1633F, 304.8351F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(172.8031F, 17.1669F);
            this.xrLabel57.StylePriority.UseBorders = false;
            // 
            // xrlOrderNumber
            // 
            this.xrlOrderNumber.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrlOrderNumber.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlOrderNumber.LocationFloat = new DevExpress.Utils.PointFloat(340.1633F, 292.1753F);
            this.xrlOrderNumber.Name = "xrlOrderNumber";
            this.xrlOrderNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlOrderNumber.SizeF = new System.Drawing.SizeF(172.8034F, 12.65991F);
            this.xrlOrderNumber.StylePriority.UseBorders = false;
            this.xrlOrderNumber.StylePriority.UseFont = false;
            this.xrlOrderNumber.Text = "RIFERIMENTO ORDINE";
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.cfPaymentLine3")});
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(339.3335F, 336.8649F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(433.1078F, 43.26752F);
            this.xrLabel28.StylePriority.UseBorders = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlIBAN
            // 
            this.xrlIBAN.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlIBAN.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlIBAN.LocationFloat = new DevExpress.Utils.PointFloat(340.1633F, 322.0019F);
            this.xrlIBAN.Name = "xrlIBAN";
            this.xrlIBAN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlIBAN.SizeF = new System.Drawing.SizeF(432.2768F, 14.86301F);
            this.xrlIBAN.StylePriority.UseBorders = false;
            this.xrlIBAN.StylePriority.UseFont = false;
            this.xrlIBAN.StylePriority.UseTextAlignment = false;
            this.xrlIBAN.Text = "IBAN BANCA PER BONIFICI";
            this.xrlIBAN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlPage
            // 
            this.xrlPage.BackColor = System.Drawing.Color.Transparent;
            this.xrlPage.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlPage.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlPage.LocationFloat = new DevExpress.Utils.PointFloat(644.6738F, 292.1753F);
            this.xrlPage.Name = "xrlPage";
            this.xrlPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPage.SizeF = new System.Drawing.SizeF(127.765F, 12.65979F);
            this.xrlPage.StylePriority.UseBackColor = false;
            this.xrlPage.StylePriority.UseBorders = false;
            this.xrlPage.StylePriority.UseFont = false;
            this.xrlPage.StylePriority.UseTextAlignment = false;
            this.xrlPage.Text = "PAGINA";
            this.xrlPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel45
            // 
            this.xrLabel45.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel45.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.CurrencyId")});
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(512.9663F, 304.8351F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(131.6869F, 17.16669F);
            this.xrLabel45.StylePriority.UseBackColor = false;
            this.xrLabel45.StylePriority.UseBorders = false;
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.Text = "xrLabel45";
            // 
            // xrlReportCurrency
            // 
            this.xrlReportCurrency.BackColor = System.Drawing.Color.Transparent;
            this.xrlReportCurrency.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlReportCurrency.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlReportCurrency.LocationFloat = new DevExpress.Utils.PointFloat(512.9666F, 292.1753F);
            this.xrlReportCurrency.Name = "xrlReportCurrency";
            this.xrlReportCurrency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlReportCurrency.SizeF = new System.Drawing.SizeF(131.7072F, 12.65988F);
            this.xrlReportCurrency.StylePriority.UseBackColor = false;
            this.xrlReportCurrency.StylePriority.UseBorders = false;
            this.xrlReportCurrency.StylePriority.UseFont = false;
            this.xrlReportCurrency.StylePriority.UseTextAlignment = false;
            this.xrlReportCurrency.Text = "VALUTA";
            this.xrlReportCurrency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlDocumentNumber
            // 
            this.xrlDocumentNumber.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlDocumentNumber.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlDocumentNumber.LocationFloat = new DevExpress.Utils.PointFloat(187.4235F, 292.1752F);
            this.xrlDocumentNumber.Name = "xrlDocumentNumber";
            this.xrlDocumentNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDocumentNumber.SizeF = new System.Drawing.SizeF(152.7397F, 12.65991F);
            this.xrlDocumentNumber.StylePriority.UseBorders = false;
            this.xrlDocumentNumber.StylePriority.UseFont = false;
            this.xrlDocumentNumber.Text = "NUMERO DOCUMENTO";
            // 
            // xrlDocumentDate
            // 
            this.xrlDocumentDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlDocumentDate.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlDocumentDate.LocationFloat = new DevExpress.Utils.PointFloat(6.829787F, 292.1752F);
            this.xrlDocumentDate.Name = "xrlDocumentDate";
            this.xrlDocumentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDocumentDate.SizeF = new System.Drawing.SizeF(180.3025F, 12.65991F);
            this.xrlDocumentDate.StylePriority.UseBorders = false;
            this.xrlDocumentDate.StylePriority.UseFont = false;
            this.xrlDocumentDate.Text = "DATA DOCUMENTO";
            // 
            // xrlDocumentType
            // 
            this.xrlDocumentType.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlDocumentType.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlDocumentType.LocationFloat = new DevExpress.Utils.PointFloat(6.829788F, 256.5153F);
            this.xrlDocumentType.Name = "xrlDocumentType";
            this.xrlDocumentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDocumentType.SizeF = new System.Drawing.SizeF(333.3334F, 12.65991F);
            this.xrlDocumentType.StylePriority.UseBorders = false;
            this.xrlDocumentType.StylePriority.UseFont = false;
            this.xrlDocumentType.Text = "TIPO DOCUMENTO";
            // 
            // xrlVATCodeFiscalCode
            // 
            this.xrlVATCodeFiscalCode.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlVATCodeFiscalCode.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlVATCodeFiscalCode.LocationFloat = new DevExpress.Utils.PointFloat(498.6636F, 101.643F);
            this.xrlVATCodeFiscalCode.Name = "xrlVATCodeFiscalCode";
            this.xrlVATCodeFiscalCode.SizeF = new System.Drawing.SizeF(271.775F, 16.74992F);
            this.xrlVATCodeFiscalCode.StylePriority.UseBorders = false;
            this.xrlVATCodeFiscalCode.StylePriority.UseFont = false;
            this.xrlVATCodeFiscalCode.StylePriority.UsePadding = false;
            this.xrlVATCodeFiscalCode.StylePriority.UseTextAlignment = false;
            this.xrlVATCodeFiscalCode.Text = "PARTITA IVA/CODICE FISCALE";
            this.xrlVATCodeFiscalCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlClientCode
            // 
            this.xrlClientCode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlClientCode.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlClientCode.LocationFloat = new DevExpress.Utils.PointFloat(388.2469F, 101.643F);
            this.xrlClientCode.Name = "xrlClientCode";
            this.xrlClientCode.SizeF = new System.Drawing.SizeF(110.4167F, 16.74992F);
            this.xrlClientCode.StylePriority.UseBorders = false;
            this.xrlClientCode.StylePriority.UseFont = false;
            this.xrlClientCode.StylePriority.UsePadding = false;
            this.xrlClientCode.Text = "CODICE CLIENTE";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.DocumentDate", "{0:dd/MM/yyyy}")});
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(6.829787F, 304.8351F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(180.3025F, 17.16669F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientNumericId")});
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(388.2468F, 118.3929F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.SizeF = new System.Drawing.SizeF(110.4167F, 36.77119F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UsePadding = false;
            // 
            // xrLabelPaymentLine2
            // 
            this.xrLabelPaymentLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelPaymentLine2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.cfPaymentLine2")});
            this.xrLabelPaymentLine2.LocationFloat = new DevExpress.Utils.PointFloat(7.659576F, 351.7279F);
            this.xrLabelPaymentLine2.Name = "xrLabelPaymentLine2";
            this.xrLabelPaymentLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPaymentLine2.SizeF = new System.Drawing.SizeF(332.5035F, 28.4046F);
            this.xrLabelPaymentLine2.StylePriority.UseBorders = false;
            this.xrLabelPaymentLine2.StylePriority.UseFont = false;
            this.xrLabelPaymentLine2.StylePriority.UseTextAlignment = false;
            this.xrLabelPaymentLine2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlPaymentType
            // 
            this.xrlPaymentType.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlPaymentType.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlPaymentType.LocationFloat = new DevExpress.Utils.PointFloat(7.659576F, 322.002F);
            this.xrlPaymentType.Name = "xrlPaymentType";
            this.xrlPaymentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPaymentType.SizeF = new System.Drawing.SizeF(332.5035F, 14.86301F);
            this.xrlPaymentType.StylePriority.UseBorders = false;
            this.xrlPaymentType.StylePriority.UseFont = false;
            this.xrlPaymentType.StylePriority.UseTextAlignment = false;
            this.xrlPaymentType.Text = "MODALITA DI PAGAMENTO";
            this.xrlPaymentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlQuantity
            // 
            this.xrlQuantity.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlQuantity.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlQuantity.LocationFloat = new DevExpress.Utils.PointFloat(485.0294F, 392.7873F);
            this.xrlQuantity.Name = "xrlQuantity";
            this.xrlQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlQuantity.SizeF = new System.Drawing.SizeF(51.16931F, 23.16101F);
            this.xrlQuantity.StylePriority.UseBorders = false;
            this.xrlQuantity.StylePriority.UseFont = false;
            this.xrlQuantity.StylePriority.UseTextAlignment = false;
            this.xrlQuantity.Text = "QTA";
            this.xrlQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlArticleCodeDescription
            // 
            this.xrlArticleCodeDescription.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlArticleCodeDescription.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlArticleCodeDescription.LocationFloat = new DevExpress.Utils.PointFloat(189.1323F, 392.7873F);
            this.xrlArticleCodeDescription.Name = "xrlArticleCodeDescription";
            this.xrlArticleCodeDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlArticleCodeDescription.SizeF = new System.Drawing.SizeF(295.897F, 23.16104F);
            this.xrlArticleCodeDescription.StylePriority.UseBorders = false;
            this.xrlArticleCodeDescription.StylePriority.UseFont = false;
            this.xrlArticleCodeDescription.StylePriority.UseTextAlignment = false;
            this.xrlArticleCodeDescription.Text = "DESCRIZIONE";
            this.xrlArticleCodeDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelNetRowPrice
            // 
            this.xrLabelNetRowPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelNetRowPrice.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelNetRowPrice.LocationFloat = new DevExpress.Utils.PointFloat(660.2155F, 392.7878F);
            this.xrLabelNetRowPrice.Name = "xrLabelNetRowPrice";
            this.xrLabelNetRowPrice.SizeF = new System.Drawing.SizeF(63.75153F, 23.16101F);
            this.xrLabelNetRowPrice.StylePriority.UseBorders = false;
            this.xrLabelNetRowPrice.StylePriority.UseFont = false;
            this.xrLabelNetRowPrice.StylePriority.UsePadding = false;
            this.xrLabelNetRowPrice.StylePriority.UseTextAlignment = false;
            this.xrLabelNetRowPrice.Text = "IMPORTO";
            this.xrLabelNetRowPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlDiscountPercent
            // 
            this.xrlDiscountPercent.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlDiscountPercent.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlDiscountPercent.LocationFloat = new DevExpress.Utils.PointFloat(600.7032F, 392.7872F);
            this.xrlDiscountPercent.Name = "xrlDiscountPercent";
            this.xrlDiscountPercent.SizeF = new System.Drawing.SizeF(59.51227F, 23.16068F);
            this.xrlDiscountPercent.StylePriority.UseBorders = false;
            this.xrlDiscountPercent.StylePriority.UseFont = false;
            this.xrlDiscountPercent.StylePriority.UsePadding = false;
            this.xrlDiscountPercent.StylePriority.UseTextAlignment = false;
            this.xrlDiscountPercent.Text = "%SC";
            this.xrlDiscountPercent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelGrossPrice
            // 
            this.xrLabelGrossPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelGrossPrice.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelGrossPrice.LocationFloat = new DevExpress.Utils.PointFloat(536.1987F, 392.7872F);
            this.xrLabelGrossPrice.Name = "xrLabelGrossPrice";
            this.xrLabelGrossPrice.SizeF = new System.Drawing.SizeF(64.50452F, 23.16107F);
            this.xrLabelGrossPrice.StylePriority.UseBorders = false;
            this.xrLabelGrossPrice.StylePriority.UseFont = false;
            this.xrLabelGrossPrice.StylePriority.UsePadding = false;
            this.xrLabelGrossPrice.StylePriority.UseTextAlignment = false;
            this.xrLabelGrossPrice.Text = "PREZZO";
            this.xrLabelGrossPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatCode
            // 
            this.xrLabelVatCode.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatCode.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabelVatCode.LocationFloat = new DevExpress.Utils.PointFloat(723.967F, 392.7878F);
            this.xrLabelVatCode.Name = "xrLabelVatCode";
            this.xrLabelVatCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelVatCode.SizeF = new System.Drawing.SizeF(48.47443F, 23.16098F);
            this.xrLabelVatCode.StylePriority.UseBorders = false;
            this.xrLabelVatCode.StylePriority.UseFont = false;
            this.xrLabelVatCode.StylePriority.UseTextAlignment = false;
            this.xrLabelVatCode.Text = "IVA";
            this.xrLabelVatCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientFiscalInfo")});
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(498.6636F, 118.3929F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Scripts.OnBeforePrint = "xrLabel14_BeforePrint";
            this.xrLabel14.SizeF = new System.Drawing.SizeF(271.7752F, 36.77119F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UsePadding = false;
            this.xrLabel14.Text = "xrLabel14";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.PaymentLine1")});
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(7.659576F, 336.865F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(332.5035F, 14.86282F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlLocalBranch
            // 
            this.xrlLocalBranch.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlLocalBranch.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlLocalBranch.LocationFloat = new DevExpress.Utils.PointFloat(6.829784F, 197.0632F);
            this.xrlLocalBranch.Name = "xrlLocalBranch";
            this.xrlLocalBranch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLocalBranch.SizeF = new System.Drawing.SizeF(333.3334F, 14.86304F);
            this.xrlLocalBranch.StylePriority.UseBorders = false;
            this.xrlLocalBranch.StylePriority.UseFont = false;
            this.xrlLocalBranch.Text = "UNITA LOCALE";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreAddressLine1")});
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(6.829788F, 226.7893F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(333.3334F, 14.86304F);
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseFont = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreName")});
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(6.829788F, 211.9263F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(333.3334F, 14.86304F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            // 
            // xrlClient
            // 
            this.xrlClient.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrlClient.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlClient.LocationFloat = new DevExpress.Utils.PointFloat(388.2467F, 15.26791F);
            this.xrlClient.Name = "xrlClient";
            this.xrlClient.SizeF = new System.Drawing.SizeF(85.78262F, 15.00001F);
            this.xrlClient.StylePriority.UseBorders = false;
            this.xrlClient.StylePriority.UseFont = false;
            this.xrlClient.StylePriority.UsePadding = false;
            this.xrlClient.Text = " CLIENTE";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientAddressLine2")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(388.2467F, 70.26796F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(382.1919F, 19.99999F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientAddressLine1")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(388.2467F, 50.26792F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(382.1919F, 20F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientName")});
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(388.2467F, 30.26787F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(382.1917F, 20F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.DocumentNumber", "{0}")});
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(187.4235F, 304.8352F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(152.7397F, 17.16666F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelDocumentType
            // 
            this.xrLabelDocumentType.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabelDocumentType.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.cfDocumentType")});
            this.xrLabelDocumentType.LocationFloat = new DevExpress.Utils.PointFloat(6.829788F, 269.1752F);
            this.xrLabelDocumentType.Name = "xrLabelDocumentType";
            this.xrLabelDocumentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDocumentType.SizeF = new System.Drawing.SizeF(333.3334F, 23F);
            this.xrLabelDocumentType.StylePriority.UseBorders = false;
            this.xrLabelDocumentType.StylePriority.UseFont = false;
            this.xrLabelDocumentType.StylePriority.UseTextAlignment = false;
            this.xrLabelDocumentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "ReportHeader.CompanyHeaderImage")});
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(6.829786F, 0F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(333.3334F, 194.3926F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox2.StylePriority.UsePadding = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(644.6738F, 304.8352F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(127.7662F, 17.16656F);
            this.xrPageInfo1.StylePriority.UseBorders = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrPageInfo1.TextFormatString = "Pag. {0}/{1}";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreAddressLine2")});
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(6.829788F, 241.6523F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(333.3334F, 14.86304F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLNotesLine1,
            this.xrLabelVatRate3,
            this.xrLabelNetValueVatExcluded3,
            this.xrLabelVatDescription3,
            this.xrLabelVatValue3,
            this.xrLabelVatValue2,
            this.xrLabelVatDescription2,
            this.xrLabelNetValueVatExcluded2,
            this.xrLabelVatRate2,
            this.xrLabelVatRate1,
            this.xrLabelNetValueVatExcluded1,
            this.xrLabelVatDescription1,
            this.xrLabelVatValue1,
            this.xrLabelVatValueHeader,
            this.xrLabelVatDescriptionHeader,
            this.xrLabelNetUnitValueVatExcludedHeader,
            this.xrLabelVatRateHeader,
            this.xrLabel55,
            this.xrlTotalAdditionalCosts,
            this.xrLabel52,
            this.xrlMiscellaneous,
            this.xrlPacking,
            this.xrLabel51,
            this.xrLabel48,
            this.xrlTotalToPay,
            this.xrlAmountNet,
            this.xrLabel46,
            this.xrLabel36,
            this.xrlAmountDiscount,
            this.xrlDiscountPercentFooter,
            this.xrLabel34,
            this.xrLabel30,
            this.xrlTransport,
            this.xrLNotesLine2,
            this.xrlTotalInvoice,
            this.xrLabel62,
            this.xrLabel33,
            this.xrlTotal,
            this.xrLabel49});
            this.ReportFooter.HeightF = 208.2085F;
            this.ReportFooter.KeepTogether = true;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            this.ReportFooter.StylePriority.UseFont = false;
            // 
            // xrLNotesLine1
            // 
            this.xrLNotesLine1.AutoWidth = true;
            this.xrLNotesLine1.Font = new DevExpress.Drawing.DXFont("Verdana", 5F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLNotesLine1.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 166.7519F);
            this.xrLNotesLine1.Multiline = true;
            this.xrLNotesLine1.Name = "xrLNotesLine1";
            this.xrLNotesLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLNotesLine1.SizeF = new System.Drawing.SizeF(767.4382F, 28.04166F);
            this.xrLNotesLine1.StylePriority.UseFont = false;
            this.xrLNotesLine1.Text = resources.GetString("xrLNotesLine1.Text");
            // 
            // xrLabelVatRate3
            // 
            this.xrLabelVatRate3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRate3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatRate3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.Rate3")});
            this.xrLabelVatRate3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatRate3.LocationFloat = new DevExpress.Utils.PointFloat(301.1432F, 143.6843F);
            this.xrLabelVatRate3.Name = "xrLabelVatRate3";
            this.xrLabelVatRate3.SizeF = new System.Drawing.SizeF(67.98108F, 23.06757F);
            this.xrLabelVatRate3.StylePriority.UseBackColor = false;
            this.xrLabelVatRate3.StylePriority.UseBorders = false;
            this.xrLabelVatRate3.StylePriority.UseFont = false;
            this.xrLabelVatRate3.StylePriority.UsePadding = false;
            this.xrLabelVatRate3.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRate3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelVatRate3.TextFormatString = "{0:0%}";
            // 
            // xrLabelNetValueVatExcluded3
            // 
            this.xrLabelNetValueVatExcluded3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetValueVatExcluded3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelNetValueVatExcluded3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.NetValueVatExcluded3")});
            this.xrLabelNetValueVatExcluded3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelNetValueVatExcluded3.LocationFloat = new DevExpress.Utils.PointFloat(197.4283F, 143.6843F);
            this.xrLabelNetValueVatExcluded3.Name = "xrLabelNetValueVatExcluded3";
            this.xrLabelNetValueVatExcluded3.SizeF = new System.Drawing.SizeF(103.7149F, 23.0676F);
            this.xrLabelNetValueVatExcluded3.StylePriority.UseBackColor = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UseBorders = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UseFont = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UsePadding = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UseTextAlignment = false;
            this.xrLabelNetValueVatExcluded3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelNetValueVatExcluded3.TextFormatString = "{0:n2}";
            // 
            // xrLabelVatDescription3
            // 
            this.xrLabelVatDescription3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescription3.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatDescription3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.VatDescription3")});
            this.xrLabelVatDescription3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatDescription3.LocationFloat = new DevExpress.Utils.PointFloat(5F, 143.6842F);
            this.xrLabelVatDescription3.Name = "xrLabelVatDescription3";
            this.xrLabelVatDescription3.SizeF = new System.Drawing.SizeF(192.4283F, 23.06766F);
            this.xrLabelVatDescription3.StylePriority.UseBackColor = false;
            this.xrLabelVatDescription3.StylePriority.UseBorders = false;
            this.xrLabelVatDescription3.StylePriority.UseFont = false;
            this.xrLabelVatDescription3.StylePriority.UsePadding = false;
            this.xrLabelVatDescription3.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescription3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelVatValue3
            // 
            this.xrLabelVatValue3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValue3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatValue3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.VatValue3")});
            this.xrLabelVatValue3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatValue3.LocationFloat = new DevExpress.Utils.PointFloat(369.1242F, 143.6843F);
            this.xrLabelVatValue3.Name = "xrLabelVatValue3";
            this.xrLabelVatValue3.SizeF = new System.Drawing.SizeF(126.4247F, 23.06757F);
            this.xrLabelVatValue3.StylePriority.UseBackColor = false;
            this.xrLabelVatValue3.StylePriority.UseBorders = false;
            this.xrLabelVatValue3.StylePriority.UseFont = false;
            this.xrLabelVatValue3.StylePriority.UsePadding = false;
            this.xrLabelVatValue3.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelVatValue3.TextFormatString = "{0:n2}";
            // 
            // xrLabelVatValue2
            // 
            this.xrLabelVatValue2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValue2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabelVatValue2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.VatValue2")});
            this.xrLabelVatValue2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatValue2.LocationFloat = new DevExpress.Utils.PointFloat(369.1243F, 124.4026F);
            this.xrLabelVatValue2.Name = "xrLabelVatValue2";
            this.xrLabelVatValue2.SizeF = new System.Drawing.SizeF(126.4247F, 19.28162F);
            this.xrLabelVatValue2.StylePriority.UseBackColor = false;
            this.xrLabelVatValue2.StylePriority.UseBorders = false;
            this.xrLabelVatValue2.StylePriority.UseFont = false;
            this.xrLabelVatValue2.StylePriority.UsePadding = false;
            this.xrLabelVatValue2.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelVatValue2.TextFormatString = "{0:n2}";
            // 
            // xrLabelVatDescription2
            // 
            this.xrLabelVatDescription2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescription2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabelVatDescription2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.VatDescription2")});
            this.xrLabelVatDescription2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatDescription2.LocationFloat = new DevExpress.Utils.PointFloat(5F, 124.4026F);
            this.xrLabelVatDescription2.Name = "xrLabelVatDescription2";
            this.xrLabelVatDescription2.SizeF = new System.Drawing.SizeF(192.4283F, 19.28162F);
            this.xrLabelVatDescription2.StylePriority.UseBackColor = false;
            this.xrLabelVatDescription2.StylePriority.UseBorders = false;
            this.xrLabelVatDescription2.StylePriority.UseFont = false;
            this.xrLabelVatDescription2.StylePriority.UsePadding = false;
            this.xrLabelVatDescription2.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescription2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelNetValueVatExcluded2
            // 
            this.xrLabelNetValueVatExcluded2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetValueVatExcluded2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetValueVatExcluded2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.NetValueVatExcluded2")});
            this.xrLabelNetValueVatExcluded2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelNetValueVatExcluded2.LocationFloat = new DevExpress.Utils.PointFloat(197.4283F, 124.4027F);
            this.xrLabelNetValueVatExcluded2.Name = "xrLabelNetValueVatExcluded2";
            this.xrLabelNetValueVatExcluded2.SizeF = new System.Drawing.SizeF(103.715F, 19.28162F);
            this.xrLabelNetValueVatExcluded2.StylePriority.UseBackColor = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UseBorders = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UseFont = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UsePadding = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UseTextAlignment = false;
            this.xrLabelNetValueVatExcluded2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelNetValueVatExcluded2.TextFormatString = "{0:n2}";
            // 
            // xrLabelVatRate2
            // 
            this.xrLabelVatRate2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRate2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelVatRate2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.Rate2")});
            this.xrLabelVatRate2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatRate2.LocationFloat = new DevExpress.Utils.PointFloat(301.1432F, 124.4026F);
            this.xrLabelVatRate2.Name = "xrLabelVatRate2";
            this.xrLabelVatRate2.SizeF = new System.Drawing.SizeF(67.98111F, 19.28162F);
            this.xrLabelVatRate2.StylePriority.UseBackColor = false;
            this.xrLabelVatRate2.StylePriority.UseBorders = false;
            this.xrLabelVatRate2.StylePriority.UseFont = false;
            this.xrLabelVatRate2.StylePriority.UsePadding = false;
            this.xrLabelVatRate2.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelVatRate2.TextFormatString = "{0:0%}";
            // 
            // xrLabelVatRate1
            // 
            this.xrLabelVatRate1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRate1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelVatRate1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.Rate1")});
            this.xrLabelVatRate1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatRate1.LocationFloat = new DevExpress.Utils.PointFloat(301.1432F, 105.121F);
            this.xrLabelVatRate1.Name = "xrLabelVatRate1";
            this.xrLabelVatRate1.SizeF = new System.Drawing.SizeF(67.98111F, 19.28162F);
            this.xrLabelVatRate1.StylePriority.UseBackColor = false;
            this.xrLabelVatRate1.StylePriority.UseBorders = false;
            this.xrLabelVatRate1.StylePriority.UseFont = false;
            this.xrLabelVatRate1.StylePriority.UsePadding = false;
            this.xrLabelVatRate1.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelVatRate1.TextFormatString = "{0:0%}";
            // 
            // xrLabelNetValueVatExcluded1
            // 
            this.xrLabelNetValueVatExcluded1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetValueVatExcluded1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetValueVatExcluded1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.NetValueVatExcluded1")});
            this.xrLabelNetValueVatExcluded1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelNetValueVatExcluded1.LocationFloat = new DevExpress.Utils.PointFloat(197.4283F, 105.1209F);
            this.xrLabelNetValueVatExcluded1.Name = "xrLabelNetValueVatExcluded1";
            this.xrLabelNetValueVatExcluded1.SizeF = new System.Drawing.SizeF(103.715F, 19.28162F);
            this.xrLabelNetValueVatExcluded1.StylePriority.UseBackColor = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UseBorders = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UseFont = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UsePadding = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UseTextAlignment = false;
            this.xrLabelNetValueVatExcluded1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelNetValueVatExcluded1.TextFormatString = "{0:n2}";
            // 
            // xrLabelVatDescription1
            // 
            this.xrLabelVatDescription1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescription1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabelVatDescription1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.VatDescription1")});
            this.xrLabelVatDescription1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatDescription1.LocationFloat = new DevExpress.Utils.PointFloat(5F, 105.1211F);
            this.xrLabelVatDescription1.Name = "xrLabelVatDescription1";
            this.xrLabelVatDescription1.Scripts.OnBeforePrint = "xrLabelVatDescription1_BeforePrint";
            this.xrLabelVatDescription1.SizeF = new System.Drawing.SizeF(192.4283F, 19.28159F);
            this.xrLabelVatDescription1.StylePriority.UseBackColor = false;
            this.xrLabelVatDescription1.StylePriority.UseBorders = false;
            this.xrLabelVatDescription1.StylePriority.UseFont = false;
            this.xrLabelVatDescription1.StylePriority.UsePadding = false;
            this.xrLabelVatDescription1.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescription1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelVatValue1
            // 
            this.xrLabelVatValue1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValue1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabelVatValue1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.VatValue1")});
            this.xrLabelVatValue1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatValue1.LocationFloat = new DevExpress.Utils.PointFloat(369.1243F, 105.1209F);
            this.xrLabelVatValue1.Name = "xrLabelVatValue1";
            this.xrLabelVatValue1.SizeF = new System.Drawing.SizeF(126.4247F, 19.2817F);
            this.xrLabelVatValue1.StylePriority.UseBackColor = false;
            this.xrLabelVatValue1.StylePriority.UseBorders = false;
            this.xrLabelVatValue1.StylePriority.UseFont = false;
            this.xrLabelVatValue1.StylePriority.UsePadding = false;
            this.xrLabelVatValue1.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrLabelVatValue1.TextFormatString = "{0:n2}";
            // 
            // xrLabelVatValueHeader
            // 
            this.xrLabelVatValueHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValueHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatValueHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelVatValueHeader.LocationFloat = new DevExpress.Utils.PointFloat(369.1243F, 85.41454F);
            this.xrLabelVatValueHeader.Name = "xrLabelVatValueHeader";
            this.xrLabelVatValueHeader.SizeF = new System.Drawing.SizeF(126.4247F, 19.70647F);
            this.xrLabelVatValueHeader.StylePriority.UseBackColor = false;
            this.xrLabelVatValueHeader.StylePriority.UseBorders = false;
            this.xrLabelVatValueHeader.StylePriority.UseFont = false;
            this.xrLabelVatValueHeader.StylePriority.UsePadding = false;
            this.xrLabelVatValueHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValueHeader.Text = "IMPORTO IVA";
            this.xrLabelVatValueHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelVatDescriptionHeader
            // 
            this.xrLabelVatDescriptionHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescriptionHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatDescriptionHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelVatDescriptionHeader.LocationFloat = new DevExpress.Utils.PointFloat(5F, 85.41455F);
            this.xrLabelVatDescriptionHeader.Name = "xrLabelVatDescriptionHeader";
            this.xrLabelVatDescriptionHeader.SizeF = new System.Drawing.SizeF(192.4283F, 19.70643F);
            this.xrLabelVatDescriptionHeader.StylePriority.UseBackColor = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UseBorders = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UseFont = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UsePadding = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescriptionHeader.Text = "Descrizione IVA";
            this.xrLabelVatDescriptionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelNetUnitValueVatExcludedHeader
            // 
            this.xrLabelNetUnitValueVatExcludedHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetUnitValueVatExcludedHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelNetUnitValueVatExcludedHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelNetUnitValueVatExcludedHeader.LocationFloat = new DevExpress.Utils.PointFloat(197.4283F, 85.41457F);
            this.xrLabelNetUnitValueVatExcludedHeader.Name = "xrLabelNetUnitValueVatExcludedHeader";
            this.xrLabelNetUnitValueVatExcludedHeader.SizeF = new System.Drawing.SizeF(103.7149F, 19.70646F);
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseBackColor = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseBorders = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseFont = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UsePadding = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelNetUnitValueVatExcludedHeader.Text = "IMPONIBILE";
            this.xrLabelNetUnitValueVatExcludedHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelVatRateHeader
            // 
            this.xrLabelVatRateHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRateHeader.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatRateHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelVatRateHeader.LocationFloat = new DevExpress.Utils.PointFloat(301.1432F, 85.41457F);
            this.xrLabelVatRateHeader.Name = "xrLabelVatRateHeader";
            this.xrLabelVatRateHeader.SizeF = new System.Drawing.SizeF(67.98114F, 19.70647F);
            this.xrLabelVatRateHeader.StylePriority.UseBackColor = false;
            this.xrLabelVatRateHeader.StylePriority.UseBorders = false;
            this.xrLabelVatRateHeader.StylePriority.UseFont = false;
            this.xrLabelVatRateHeader.StylePriority.UsePadding = false;
            this.xrLabelVatRateHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRateHeader.Text = "ALIQUOTA";
            this.xrLabelVatRateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel55
            // 
            this.xrLabel55.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel55.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(494.7192F, 66.1328F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.SizeF = new System.Drawing.SizeF(277.722F, 19.28163F);
            this.xrLabel55.StylePriority.UseBackColor = false;
            this.xrLabel55.StylePriority.UseBorders = false;
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.StylePriority.UsePadding = false;
            this.xrLabel55.StylePriority.UseTextAlignment = false;
            this.xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlTotalAdditionalCosts
            // 
            this.xrlTotalAdditionalCosts.BackColor = System.Drawing.Color.Transparent;
            this.xrlTotalAdditionalCosts.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlTotalAdditionalCosts.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrlTotalAdditionalCosts.LocationFloat = new DevExpress.Utils.PointFloat(494.1908F, 46.85135F);
            this.xrlTotalAdditionalCosts.Name = "xrlTotalAdditionalCosts";
            this.xrlTotalAdditionalCosts.SizeF = new System.Drawing.SizeF(278.2505F, 19.28162F);
            this.xrlTotalAdditionalCosts.StylePriority.UseBackColor = false;
            this.xrlTotalAdditionalCosts.StylePriority.UseBorders = false;
            this.xrlTotalAdditionalCosts.StylePriority.UseFont = false;
            this.xrlTotalAdditionalCosts.StylePriority.UsePadding = false;
            this.xrlTotalAdditionalCosts.StylePriority.UseTextAlignment = false;
            this.xrlTotalAdditionalCosts.Text = "TOTALE SPESE ACCESSORIE";
            this.xrlTotalAdditionalCosts.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel52
            // 
            this.xrLabel52.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel52.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(338.3335F, 65.70816F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.SizeF = new System.Drawing.SizeF(156.3856F, 19.28163F);
            this.xrLabel52.StylePriority.UseBackColor = false;
            this.xrLabel52.StylePriority.UseBorders = false;
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.StylePriority.UsePadding = false;
            this.xrLabel52.StylePriority.UseTextAlignment = false;
            this.xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlMiscellaneous
            // 
            this.xrlMiscellaneous.BackColor = System.Drawing.Color.Transparent;
            this.xrlMiscellaneous.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlMiscellaneous.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrlMiscellaneous.LocationFloat = new DevExpress.Utils.PointFloat(338.3335F, 46.42649F);
            this.xrlMiscellaneous.Name = "xrlMiscellaneous";
            this.xrlMiscellaneous.SizeF = new System.Drawing.SizeF(156.3858F, 19.70647F);
            this.xrlMiscellaneous.StylePriority.UseBackColor = false;
            this.xrlMiscellaneous.StylePriority.UseBorders = false;
            this.xrlMiscellaneous.StylePriority.UseFont = false;
            this.xrlMiscellaneous.StylePriority.UsePadding = false;
            this.xrlMiscellaneous.StylePriority.UseTextAlignment = false;
            this.xrlMiscellaneous.Text = "VARIE";
            this.xrlMiscellaneous.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlPacking
            // 
            this.xrlPacking.BackColor = System.Drawing.Color.Transparent;
            this.xrlPacking.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlPacking.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrlPacking.LocationFloat = new DevExpress.Utils.PointFloat(159.4635F, 46.42653F);
            this.xrlPacking.Name = "xrlPacking";
            this.xrlPacking.SizeF = new System.Drawing.SizeF(178.8698F, 19.70646F);
            this.xrlPacking.StylePriority.UseBackColor = false;
            this.xrlPacking.StylePriority.UseBorders = false;
            this.xrlPacking.StylePriority.UseFont = false;
            this.xrlPacking.StylePriority.UsePadding = false;
            this.xrlPacking.StylePriority.UseTextAlignment = false;
            this.xrlPacking.Text = "IMBALLO";
            this.xrlPacking.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel51
            // 
            this.xrLabel51.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(159.4635F, 66.13291F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.SizeF = new System.Drawing.SizeF(178.8698F, 19.28163F);
            this.xrLabel51.StylePriority.UseBackColor = false;
            this.xrLabel51.StylePriority.UseBorders = false;
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.StylePriority.UsePadding = false;
            this.xrLabel51.StylePriority.UseTextAlignment = false;
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel48
            // 
            this.xrLabel48.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel48.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.TotalNetValueVatIncluded", "{0:n2}")});
            this.xrLabel48.Font = new DevExpress.Drawing.DXFont("Verdana", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(635.5714F, 133.5402F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(136.8669F, 33.21165F);
            this.xrLabel48.StylePriority.UseBackColor = false;
            this.xrLabel48.StylePriority.UseBorders = false;
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n2}";
            this.xrLabel48.Summary = xrSummary1;
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlTotalToPay
            // 
            this.xrlTotalToPay.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrlTotalToPay.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlTotalToPay.LocationFloat = new DevExpress.Utils.PointFloat(635.5712F, 113.6666F);
            this.xrlTotalToPay.Name = "xrlTotalToPay";
            this.xrlTotalToPay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotalToPay.SizeF = new System.Drawing.SizeF(136.8702F, 19.87369F);
            this.xrlTotalToPay.StylePriority.UseBackColor = false;
            this.xrlTotalToPay.StylePriority.UseBorders = false;
            this.xrlTotalToPay.StylePriority.UseFont = false;
            this.xrlTotalToPay.StylePriority.UseTextAlignment = false;
            this.xrlTotalToPay.Text = "NETTO A PAGARE";
            this.xrlTotalToPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlAmountNet
            // 
            this.xrlAmountNet.BackColor = System.Drawing.Color.Transparent;
            this.xrlAmountNet.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlAmountNet.LocationFloat = new DevExpress.Utils.PointFloat(494.7194F, 0F);
            this.xrlAmountNet.Name = "xrlAmountNet";
            this.xrlAmountNet.SizeF = new System.Drawing.SizeF(277.722F, 19.28162F);
            this.xrlAmountNet.StylePriority.UseBackColor = false;
            this.xrlAmountNet.StylePriority.UseBorders = false;
            this.xrlAmountNet.StylePriority.UseFont = false;
            this.xrlAmountNet.StylePriority.UsePadding = false;
            this.xrlAmountNet.StylePriority.UseTextAlignment = false;
            this.xrlAmountNet.Text = "IMPORTO NETTO";
            this.xrlAmountNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel46
            // 
            this.xrLabel46.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel46.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel46.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.TotalNetValueVatIncluded", "{0:n2}")});
            this.xrLabel46.Font = new DevExpress.Drawing.DXFont("Verdana", 14F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(494.7193F, 19.28152F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(277.722F, 27.56978F);
            this.xrLabel46.StylePriority.UseBackColor = false;
            this.xrLabel46.StylePriority.UseBorders = false;
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:n2}";
            this.xrLabel46.Summary = xrSummary2;
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel36
            // 
            this.xrLabel36.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel36.Font = new DevExpress.Drawing.DXFont("Verdana", 14F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(314.6848F, 19.28156F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(180.0343F, 27.14497F);
            this.xrLabel36.StylePriority.UseBackColor = false;
            this.xrLabel36.StylePriority.UseBorders = false;
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:n2}";
            this.xrLabel36.Summary = xrSummary3;
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlAmountDiscount
            // 
            this.xrlAmountDiscount.BackColor = System.Drawing.Color.Transparent;
            this.xrlAmountDiscount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlAmountDiscount.LocationFloat = new DevExpress.Utils.PointFloat(314.6848F, 0F);
            this.xrlAmountDiscount.Name = "xrlAmountDiscount";
            this.xrlAmountDiscount.SizeF = new System.Drawing.SizeF(180.0343F, 19.28162F);
            this.xrlAmountDiscount.StylePriority.UseBackColor = false;
            this.xrlAmountDiscount.StylePriority.UseBorders = false;
            this.xrlAmountDiscount.StylePriority.UseFont = false;
            this.xrlAmountDiscount.StylePriority.UsePadding = false;
            this.xrlAmountDiscount.StylePriority.UseTextAlignment = false;
            this.xrlAmountDiscount.Text = "IMPORTO SCONTO";
            this.xrlAmountDiscount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlDiscountPercentFooter
            // 
            this.xrlDiscountPercentFooter.BackColor = System.Drawing.Color.Transparent;
            this.xrlDiscountPercentFooter.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlDiscountPercentFooter.LocationFloat = new DevExpress.Utils.PointFloat(197.4283F, 0F);
            this.xrlDiscountPercentFooter.Name = "xrlDiscountPercentFooter";
            this.xrlDiscountPercentFooter.SizeF = new System.Drawing.SizeF(117.2565F, 19.28162F);
            this.xrlDiscountPercentFooter.StylePriority.UseBackColor = false;
            this.xrlDiscountPercentFooter.StylePriority.UseBorders = false;
            this.xrlDiscountPercentFooter.StylePriority.UseFont = false;
            this.xrlDiscountPercentFooter.StylePriority.UsePadding = false;
            this.xrlDiscountPercentFooter.StylePriority.UseTextAlignment = false;
            this.xrlDiscountPercentFooter.Text = "% SCONTO";
            this.xrlDiscountPercentFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel34
            // 
            this.xrLabel34.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(197.4283F, 19.28159F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(117.2565F, 27.14494F);
            this.xrLabel34.StylePriority.UseBackColor = false;
            this.xrLabel34.StylePriority.UseBorders = false;
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:n2}";
            this.xrLabel34.Summary = xrSummary4;
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel30
            // 
            this.xrLabel30.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(5F, 65.70815F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.SizeF = new System.Drawing.SizeF(154.4635F, 19.70639F);
            this.xrLabel30.StylePriority.UseBackColor = false;
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UsePadding = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlTransport
            // 
            this.xrlTransport.BackColor = System.Drawing.Color.Transparent;
            this.xrlTransport.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlTransport.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrlTransport.LocationFloat = new DevExpress.Utils.PointFloat(5F, 46.42655F);
            this.xrlTransport.Name = "xrlTransport";
            this.xrlTransport.SizeF = new System.Drawing.SizeF(154.4635F, 19.2816F);
            this.xrlTransport.StylePriority.UseBackColor = false;
            this.xrlTransport.StylePriority.UseBorders = false;
            this.xrlTransport.StylePriority.UseFont = false;
            this.xrlTransport.StylePriority.UsePadding = false;
            this.xrlTransport.StylePriority.UseTextAlignment = false;
            this.xrlTransport.Text = "TRANSPORTO";
            this.xrlTransport.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLNotesLine2
            // 
            this.xrLNotesLine2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLNotesLine2.Font = new DevExpress.Drawing.DXFont("Verdana", 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLNotesLine2.ForeColor = System.Drawing.Color.Black;
            this.xrLNotesLine2.KeepTogether = true;
            this.xrLNotesLine2.LocationFloat = new DevExpress.Utils.PointFloat(4.656538F, 194.7936F);
            this.xrLNotesLine2.Name = "xrLNotesLine2";
            this.xrLNotesLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLNotesLine2.SizeF = new System.Drawing.SizeF(767.7816F, 13.41495F);
            this.xrLNotesLine2.StylePriority.UseBorders = false;
            this.xrLNotesLine2.StylePriority.UseFont = false;
            this.xrLNotesLine2.StylePriority.UseForeColor = false;
            this.xrLNotesLine2.StylePriority.UseTextAlignment = false;
            this.xrLNotesLine2.Text = "Contributo CONAI assolto ove dovuto.Capi Etichettati a norma di legge n° 883 del" +
    " 26/11/73";
            this.xrLNotesLine2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopJustify;
            // 
            // xrlTotalInvoice
            // 
            this.xrlTotalInvoice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlTotalInvoice.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrlTotalInvoice.LocationFloat = new DevExpress.Utils.PointFloat(495.549F, 113.6666F);
            this.xrlTotalInvoice.Name = "xrlTotalInvoice";
            this.xrlTotalInvoice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotalInvoice.SizeF = new System.Drawing.SizeF(140.0222F, 19.87369F);
            this.xrlTotalInvoice.StylePriority.UseBackColor = false;
            this.xrlTotalInvoice.StylePriority.UseBorders = false;
            this.xrlTotalInvoice.StylePriority.UseFont = false;
            this.xrlTotalInvoice.StylePriority.UseTextAlignment = false;
            this.xrlTotalInvoice.Text = "TOTALE FATTURA";
            this.xrlTotalInvoice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel62
            // 
            this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.TotalNetValueVatIncluded", "{0:n2}")});
            this.xrLabel62.Font = new DevExpress.Drawing.DXFont("Verdana", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(495.549F, 133.5402F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(140.0222F, 33.21165F);
            this.xrLabel62.StylePriority.UseBackColor = false;
            this.xrLabel62.StylePriority.UseBorders = false;
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:n2}";
            this.xrLabel62.Summary = xrSummary5;
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel33
            // 
            this.xrLabel33.BackColor = System.Drawing.Color.Transparent;
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.TotalNetValueVatIncluded", "{0:n2}")});
            this.xrLabel33.Font = new DevExpress.Drawing.DXFont("Verdana", 14F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(5F, 19.2816F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.SizeF = new System.Drawing.SizeF(192.4283F, 27.14497F);
            this.xrLabel33.StylePriority.UseBackColor = false;
            this.xrLabel33.StylePriority.UseBorders = false;
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UsePadding = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:n2}";
            this.xrLabel33.Summary = xrSummary6;
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlTotal
            // 
            this.xrlTotal.BackColor = System.Drawing.Color.Transparent;
            this.xrlTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlTotal.LocationFloat = new DevExpress.Utils.PointFloat(5F, 0F);
            this.xrlTotal.Name = "xrlTotal";
            this.xrlTotal.SizeF = new System.Drawing.SizeF(192.4283F, 19.28162F);
            this.xrlTotal.StylePriority.UseBackColor = false;
            this.xrlTotal.StylePriority.UseBorders = false;
            this.xrlTotal.StylePriority.UseFont = false;
            this.xrlTotal.StylePriority.UsePadding = false;
            this.xrlTotal.StylePriority.UseTextAlignment = false;
            this.xrlTotal.Text = "TOTALE";
            this.xrlTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel49.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(495.549F, 85.41444F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(276.8923F, 81.33743F);
            this.xrLabel49.StylePriority.UseBorders = false;
            this.xrLabel49.StylePriority.UseFont = false;
            // 
            // reservationsDataSet1
            // 
            this.reservationsDataSet1.DataSetName = "ReservationsDataSet";
            this.reservationsDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reserveProductGetClientInfoTableAdapter
            // 
            this.reserveProductGetClientInfoTableAdapter.ClearBeforeFill = true;
            // 
            // xrLabelGroupRow
            // 
            this.xrLabelGroupRow.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelGroupRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.GroupName")});
            this.xrLabelGroupRow.LocationFloat = new DevExpress.Utils.PointFloat(5.829786F, 0F);
            this.xrLabelGroupRow.Name = "xrLabelGroupRow";
            this.xrLabelGroupRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelGroupRow.SizeF = new System.Drawing.SizeF(476.1996F, 15F);
            this.xrLabelGroupRow.StylePriority.UseBorders = false;
            this.xrLabelGroupRow.StylePriority.UseTextAlignment = false;
            this.xrLabelGroupRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel32.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(482.0294F, 0F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(51.16931F, 15F);
            this.xrLabel32.StylePriority.UseBorders = false;
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel59
            // 
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel59.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(720.967F, 0.0001271566F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(51.4743F, 15F);
            this.xrLabel59.StylePriority.UseBorders = false;
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.StylePriority.UseTextAlignment = false;
            this.xrLabel59.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel58
            // 
            this.xrLabel58.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel58.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(657.2361F, 0.0001271566F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.SizeF = new System.Drawing.SizeF(63.73096F, 15F);
            this.xrLabel58.StylePriority.UseBorders = false;
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.StylePriority.UsePadding = false;
            this.xrLabel58.StylePriority.UseTextAlignment = false;
            this.xrLabel58.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel37.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(597.7032F, 0.0001525879F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.SizeF = new System.Drawing.SizeF(59.51227F, 15F);
            this.xrLabel37.StylePriority.UseBorders = false;
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UsePadding = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel35.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(533.1987F, 0F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.SizeF = new System.Drawing.SizeF(64.50446F, 15F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UsePadding = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel35,
            this.xrLabel37,
            this.xrLabel58,
            this.xrLabel59,
            this.xrLabel32,
            this.xrLabelGroupRow});
            this.GroupHeader1.HeightF = 15.00015F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // cfDocumentType
            // 
            this.cfDocumentType.DataMember = "ReportHeader";
            this.cfDocumentType.Expression = "Iif([DocumentType]=\'CN\', \'Nota di credito\', \'Fattura\')";
            this.cfDocumentType.Name = "cfDocumentType";
            // 
            // cfPaymentLine2
            // 
            this.cfPaymentLine2.DataMember = "ReportHeader";
            this.cfPaymentLine2.Expression = resources.GetString("cfPaymentLine2.Expression");
            this.cfPaymentLine2.Name = "cfPaymentLine2";
            // 
            // cfPaymentLine3
            // 
            this.cfPaymentLine3.DataMember = "ReportHeader";
            this.cfPaymentLine3.Expression = "Iif([PosPaymentTypeCode] = \'BT\', FormatString(\'BONIFICO da effettuarsi a {0} BANCA" +
    ": {1} IBAN: {2}\', [SourceCompanyName], IsNull([PaymentBankName], \'\'), IsNull([Pay" +
    "mentIBAN], \'\')) ,\'\')";
            this.cfPaymentLine3.Name = "cfPaymentLine3";
            // 
            // TempIposInvoiceReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.ReportFooter,
            this.GroupHeader1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.cfDocumentType,
            this.cfPaymentLine2,
            this.cfPaymentLine3});
            this.DataMember = "ReportRows";
            this.DataSource = this.reservationsDataSet1;
            this.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(0)))});
            this.Margins = new DevExpress.Drawing.DXMargins(25F, 25F, 26F, 23F);
            this.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "17.2";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.SelfInvoiceReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.reservationsDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
