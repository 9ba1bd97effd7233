namespace TelleRen.Reports
{
    partial class TempInvoiceReportRomania
    {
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelGrossPriceValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProductName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProductCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDiscountValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetRowPriceValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatCodeValue = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVat = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDiscount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProductDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelDocumentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlClient = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlLocalBranch = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlPaymentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPaymentLine2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlClientCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlVATCodeFiscalCode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDocumentDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlDocumentNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlIBAN = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabelGroupRow = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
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
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLNotesLine1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrlTotalInvoice = new DevExpress.XtraReports.UI.XRLabel();
            this.reservationsDataSet1 = new TelleRen.DataSources.ReservationsDataSet();
            this.reserveProductGetClientInfoTableAdapter = new TelleRen.DataSources.ReservationsDataSetTableAdapters.ReserveProductGetClientInfoTableAdapter();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.GrossRowValueVatIncluded = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.reservationsDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel42,
            this.xrLabel30,
            this.xrLabel29,
            this.xrLabel25,
            this.xrLabelGrossPriceValue,
            this.xrLabelProductName,
            this.xrLabelProductCode,
            this.xrLabelQuantity,
            this.xrLabelDiscountValue,
            this.xrLabelNetRowPriceValue,
            this.xrLabelVatCodeValue});
            this.Detail.HeightF = 18.15478F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel30
            // 
            this.xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.ProductCode")});
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(3.218373F, 1.83239F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(44.14373F, 14.48998F);
            this.xrLabel30.StylePriority.UseBorders = false;
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UsePadding = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            xrSummary11.Func = DevExpress.XtraReports.UI.SummaryFunc.RecordNumber;
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xrLabel30.Summary = xrSummary11;
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel29.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.GrossRowValueVatIncluded", "{0:n2}")});
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(475.1465F, 2.000003F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(70.60852F, 14.48998F);
            this.xrLabel29.StylePriority.UseBorders = false;
            this.xrLabel29.StylePriority.UsePadding = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel25
            // 
            this.xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.UnitOfMeasure", "{0:#.###}")});
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(331.9035F, 1.664776F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(45.84167F, 14.48998F);
            this.xrLabel25.StylePriority.UseBorders = false;
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UsePadding = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelGrossPriceValue
            // 
            this.xrLabelGrossPriceValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.GrossUnitValueVatIncluded", "{0:n2}")});
            this.xrLabelGrossPriceValue.LocationFloat = new DevExpress.Utils.PointFloat(417.8687F, 1.832411F);
            this.xrLabelGrossPriceValue.Name = "xrLabelGrossPriceValue";
            this.xrLabelGrossPriceValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelGrossPriceValue.SizeF = new System.Drawing.SizeF(57.27774F, 14.48998F);
            this.xrLabelGrossPriceValue.StylePriority.UsePadding = false;
            this.xrLabelGrossPriceValue.StylePriority.UseTextAlignment = false;
            this.xrLabelGrossPriceValue.Text = "xrLabel28";
            this.xrLabelGrossPriceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelProductName
            // 
            this.xrLabelProductName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelProductName.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.ProductName")});
            this.xrLabelProductName.LocationFloat = new DevExpress.Utils.PointFloat(137.0169F, 1.832411F);
            this.xrLabelProductName.Name = "xrLabelProductName";
            this.xrLabelProductName.SizeF = new System.Drawing.SizeF(193.8998F, 14.48998F);
            this.xrLabelProductName.StylePriority.UseBorders = false;
            this.xrLabelProductName.StylePriority.UseFont = false;
            this.xrLabelProductName.StylePriority.UsePadding = false;
            this.xrLabelProductName.StylePriority.UseTextAlignment = false;
            this.xrLabelProductName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelProductCode
            // 
            this.xrLabelProductCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelProductCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.ProductCode")});
            this.xrLabelProductCode.LocationFloat = new DevExpress.Utils.PointFloat(47.36211F, 1.832411F);
            this.xrLabelProductCode.Name = "xrLabelProductCode";
            this.xrLabelProductCode.SizeF = new System.Drawing.SizeF(88.83664F, 14.48998F);
            this.xrLabelProductCode.StylePriority.UseBorders = false;
            this.xrLabelProductCode.StylePriority.UseFont = false;
            this.xrLabelProductCode.StylePriority.UsePadding = false;
            this.xrLabelProductCode.StylePriority.UseTextAlignment = false;
            this.xrLabelProductCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelQuantity
            // 
            this.xrLabelQuantity.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelQuantity.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.Quantity", "{0:#.###}")});
            this.xrLabelQuantity.LocationFloat = new DevExpress.Utils.PointFloat(377.7452F, 1.832411F);
            this.xrLabelQuantity.Name = "xrLabelQuantity";
            this.xrLabelQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelQuantity.SizeF = new System.Drawing.SizeF(40.12357F, 14.48998F);
            this.xrLabelQuantity.StylePriority.UseBorders = false;
            this.xrLabelQuantity.StylePriority.UseFont = false;
            this.xrLabelQuantity.StylePriority.UsePadding = false;
            this.xrLabelQuantity.StylePriority.UseTextAlignment = false;
            this.xrLabelQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelDiscountValue
            // 
            this.xrLabelDiscountValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelDiscountValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.VatRate")});
            this.xrLabelDiscountValue.LocationFloat = new DevExpress.Utils.PointFloat(673.0959F, 2.000003F);
            this.xrLabelDiscountValue.Name = "xrLabelDiscountValue";
            this.xrLabelDiscountValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelDiscountValue.SizeF = new System.Drawing.SizeF(34.60449F, 14.48998F);
            this.xrLabelDiscountValue.StylePriority.UseBorders = false;
            this.xrLabelDiscountValue.StylePriority.UsePadding = false;
            this.xrLabelDiscountValue.StylePriority.UseTextAlignment = false;
            this.xrLabelDiscountValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelNetRowPriceValue
            // 
            this.xrLabelNetRowPriceValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetRowPriceValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.Discount", "{0:0.0%}")});
            this.xrLabelNetRowPriceValue.LocationFloat = new DevExpress.Utils.PointFloat(545.755F, 1.832411F);
            this.xrLabelNetRowPriceValue.Name = "xrLabelNetRowPriceValue";
            this.xrLabelNetRowPriceValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 10, 0, 0, 100F);
            this.xrLabelNetRowPriceValue.SizeF = new System.Drawing.SizeF(52.16357F, 14.48998F);
            this.xrLabelNetRowPriceValue.StylePriority.UseBorders = false;
            this.xrLabelNetRowPriceValue.StylePriority.UsePadding = false;
            this.xrLabelNetRowPriceValue.StylePriority.UseTextAlignment = false;
            this.xrLabelNetRowPriceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelVatCodeValue
            // 
            this.xrLabelVatCodeValue.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelVatCodeValue.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.NetRowValueVatIncluded", "{0:n2}")});
            this.xrLabelVatCodeValue.LocationFloat = new DevExpress.Utils.PointFloat(708.1009F, 1.664776F);
            this.xrLabelVatCodeValue.Name = "xrLabelVatCodeValue";
            this.xrLabelVatCodeValue.SizeF = new System.Drawing.SizeF(75.29956F, 14.48999F);
            this.xrLabelVatCodeValue.StylePriority.UseBorders = false;
            this.xrLabelVatCodeValue.StylePriority.UsePadding = false;
            this.xrLabelVatCodeValue.StylePriority.UseTextAlignment = false;
            this.xrLabelVatCodeValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 47F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 20F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel41,
            this.xrLabel38,
            this.xrLabel34,
            this.xrLabelVat,
            this.xrLabelPrice,
            this.xrLabelDiscount,
            this.xrLabelAmount,
            this.xrLabel14,
            this.xrLabelProductDescription,
            this.xrLabel19,
            this.xrLabel26,
            this.xrLabel27,
            this.xrLabel36,
            this.xrLabel24,
            this.xrLabel20,
            this.xrLabel15,
            this.xrLine9,
            this.xrLine1,
            this.xrLabel10,
            this.xrPictureBox2,
            this.xrLabelDocumentType,
            this.xrLabel4,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrlClient,
            this.xrLabel13,
            this.xrLabel12,
            this.xrlLocalBranch,
            this.xrLabel23,
            this.xrlPaymentType,
            this.xrLabelPaymentLine2,
            this.xrLabel5,
            this.xrlClientCode,
            this.xrlVATCodeFiscalCode,
            this.xrlDocumentDate,
            this.xrlDocumentNumber,
            this.xrlIBAN,
            this.xrLabel28});
            this.PageHeader.HeightF = 356.5739F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel38
            // 
            this.xrLabel38.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel38.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(3.668279F, 228.5179F);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.SizeF = new System.Drawing.SizeF(85.78F, 20F);
            this.xrLabel38.StylePriority.UseBorders = false;
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.StylePriority.UsePadding = false;
            this.xrLabel38.StylePriority.UseTextAlignment = false;
            this.xrLabel38.Text = "CUI:";
            this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel34.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(3.668279F, 208.5179F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.SizeF = new System.Drawing.SizeF(85.78F, 20F);
            this.xrLabel34.StylePriority.UseBorders = false;
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.StylePriority.UsePadding = false;
            this.xrLabel34.StylePriority.UseTextAlignment = false;
            this.xrLabel34.Text = "Cod Fiscal :";
            this.xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelVat
            // 
            this.xrLabelVat.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVat.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelVat.LocationFloat = new DevExpress.Utils.PointFloat(673.9017F, 315.1624F);
            this.xrLabelVat.Name = "xrLabelVat";
            this.xrLabelVat.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelVat.SizeF = new System.Drawing.SizeF(34.60455F, 33F);
            this.xrLabelVat.StylePriority.UseBorders = false;
            this.xrLabelVat.StylePriority.UseFont = false;
            this.xrLabelVat.StylePriority.UseTextAlignment = false;
            this.xrLabelVat.Text = "TVA";
            this.xrLabelVat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelPrice
            // 
            this.xrLabelPrice.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelPrice.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabelPrice.LocationFloat = new DevExpress.Utils.PointFloat(418.8687F, 315.1623F);
            this.xrLabelPrice.Name = "xrLabelPrice";
            this.xrLabelPrice.SizeF = new System.Drawing.SizeF(57.27774F, 33F);
            this.xrLabelPrice.StylePriority.UseBorders = false;
            this.xrLabelPrice.StylePriority.UseFont = false;
            this.xrLabelPrice.StylePriority.UsePadding = false;
            this.xrLabelPrice.StylePriority.UseTextAlignment = false;
            this.xrLabelPrice.Text = "Pret Unitar";
            this.xrLabelPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelDiscount
            // 
            this.xrLabelDiscount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelDiscount.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabelDiscount.LocationFloat = new DevExpress.Utils.PointFloat(546.7549F, 315.1618F);
            this.xrLabelDiscount.Name = "xrLabelDiscount";
            this.xrLabelDiscount.SizeF = new System.Drawing.SizeF(52.16357F, 33F);
            this.xrLabelDiscount.StylePriority.UseBorders = false;
            this.xrLabelDiscount.StylePriority.UseFont = false;
            this.xrLabelDiscount.StylePriority.UsePadding = false;
            this.xrLabelDiscount.StylePriority.UseTextAlignment = false;
            this.xrLabelDiscount.Text = "DSC %";
            this.xrLabelDiscount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelAmount
            // 
            this.xrLabelAmount.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelAmount.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabelAmount.LocationFloat = new DevExpress.Utils.PointFloat(476.1465F, 315.1624F);
            this.xrLabelAmount.Name = "xrLabelAmount";
            this.xrLabelAmount.SizeF = new System.Drawing.SizeF(70.60846F, 33F);
            this.xrLabelAmount.StylePriority.UseBorders = false;
            this.xrLabelAmount.StylePriority.UseFont = false;
            this.xrLabelAmount.StylePriority.UsePadding = false;
            this.xrLabelAmount.StylePriority.UseTextAlignment = false;
            this.xrLabelAmount.Text = "Valoarea(fara TVA)";
            this.xrLabelAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel14.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(46.19875F, 315.1618F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(90F, 33F);
            this.xrLabel14.StylePriority.UseBorders = false;
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Cod Produs";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelProductDescription
            // 
            this.xrLabelProductDescription.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelProductDescription.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelProductDescription.LocationFloat = new DevExpress.Utils.PointFloat(136.8535F, 315.1623F);
            this.xrLabelProductDescription.Name = "xrLabelProductDescription";
            this.xrLabelProductDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelProductDescription.SizeF = new System.Drawing.SizeF(195.0632F, 33F);
            this.xrLabelProductDescription.StylePriority.UseBorders = false;
            this.xrLabelProductDescription.StylePriority.UseFont = false;
            this.xrLabelProductDescription.StylePriority.UseTextAlignment = false;
            this.xrLabelProductDescription.Text = "Denumire produselor sau serviciilor";
            this.xrLabelProductDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel19.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(378.3285F, 315.1623F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(40.54025F, 33F);
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "Cant.";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel26.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(0.004315376F, 315.1623F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(46.19443F, 33F);
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "Nr.Crt";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel27.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(331.7402F, 315.1618F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(47.00497F, 33F);
            this.xrLabel27.StylePriority.UseBorders = false;
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "U.M.";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel36.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(708.1009F, 315.1618F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.SizeF = new System.Drawing.SizeF(75F, 33.00003F);
            this.xrLabel36.StylePriority.UseBorders = false;
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UsePadding = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            this.xrLabel36.Text = "Valoarea(cu TVA)";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel24
            // 
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel24.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(365.9033F, 226.8929F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.SizeF = new System.Drawing.SizeF(85.78F, 20F);
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.StylePriority.UsePadding = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "CUI:";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientFiscalCode")});
            this.xrLabel20.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(451.6859F, 206.5179F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.SizeF = new System.Drawing.SizeF(296.41F, 20F);
            this.xrLabel20.StylePriority.UseBorders = false;
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UsePadding = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreVatCode")});
            this.xrLabel15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(89.44828F, 228.6549F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(247.1002F, 19.99998F);
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(354.8032F, 31.14559F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(410F, 2F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 129.25F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 2F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreAddressLine2")});
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(3.218381F, 188.2439F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(333.33F, 20F);
            this.xrLabel10.StylePriority.UseBorders = false;
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPictureBox2
            // 
            this.xrPictureBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Image", null, "ReportHeader.CompanyLogo")});
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(347.9167F, 118.3929F);
            this.xrPictureBox2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox2.StylePriority.UsePadding = false;
            // 
            // xrLabelDocumentType
            // 
            this.xrLabelDocumentType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelDocumentType.Font = new DevExpress.Drawing.DXFont("Times New Roman", 20F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelDocumentType.LocationFloat = new DevExpress.Utils.PointFloat(435.1393F, 8.000007F);
            this.xrLabelDocumentType.Name = "xrLabelDocumentType";
            this.xrLabelDocumentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDocumentType.SizeF = new System.Drawing.SizeF(333.3334F, 23F);
            this.xrLabelDocumentType.StylePriority.UseBorders = false;
            this.xrLabelDocumentType.StylePriority.UseFont = false;
            this.xrLabelDocumentType.StylePriority.UseTextAlignment = false;
            this.xrLabelDocumentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.DocumentNumber", "{0}")});
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(638.0054F, 33.14559F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(132.8513F, 18.16678F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "xrLabel4";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientName")});
            this.xrLabel6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(451.686F, 146.5179F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.SizeF = new System.Drawing.SizeF(296.4091F, 20F);
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UsePadding = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientAddressLine1")});
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(365.9032F, 166.5179F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.SizeF = new System.Drawing.SizeF(382.1919F, 20F);
            this.xrLabel7.StylePriority.UseBorders = false;
            this.xrLabel7.StylePriority.UsePadding = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.ClientAddressLine2")});
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(365.9032F, 186.5179F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.SizeF = new System.Drawing.SizeF(382.1919F, 19.99999F);
            this.xrLabel8.StylePriority.UseBorders = false;
            this.xrLabel8.StylePriority.UsePadding = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlClient
            // 
            this.xrlClient.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlClient.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlClient.LocationFloat = new DevExpress.Utils.PointFloat(365.9035F, 146.5179F);
            this.xrlClient.Name = "xrlClient";
            this.xrlClient.SizeF = new System.Drawing.SizeF(85.78262F, 20F);
            this.xrlClient.StylePriority.UseBorders = false;
            this.xrlClient.StylePriority.UseFont = false;
            this.xrlClient.StylePriority.UsePadding = false;
            this.xrlClient.StylePriority.UseTextAlignment = false;
            this.xrlClient.Text = " CLIENT:";
            this.xrlClient.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreName")});
            this.xrLabel13.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold | DevExpress.Drawing.DXFontStyle.Italic);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(3.218376F, 146.5179F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(333.3334F, 20.86299F);
            this.xrLabel13.StylePriority.UseBorders = false;
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreAddressLine1")});
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(3.218381F, 167.3809F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(333.33F, 20F);
            this.xrLabel12.StylePriority.UseBorders = false;
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlLocalBranch
            // 
            this.xrlLocalBranch.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlLocalBranch.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.StoreFiscalCode")});
            this.xrlLocalBranch.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrlLocalBranch.LocationFloat = new DevExpress.Utils.PointFloat(89.44828F, 208.6549F);
            this.xrlLocalBranch.Name = "xrlLocalBranch";
            this.xrlLocalBranch.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlLocalBranch.SizeF = new System.Drawing.SizeF(247.1001F, 20F);
            this.xrlLocalBranch.StylePriority.UseBorders = false;
            this.xrlLocalBranch.StylePriority.UseFont = false;
            this.xrlLocalBranch.StylePriority.UseTextAlignment = false;
            this.xrlLocalBranch.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel23
            // 
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.PaymentLine1")});
            this.xrLabel23.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(0.004318026F, 271.115F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(336.994F, 19.99991F);
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlPaymentType
            // 
            this.xrlPaymentType.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top;
            this.xrlPaymentType.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrlPaymentType.LocationFloat = new DevExpress.Utils.PointFloat(0.004318026F, 255.252F);
            this.xrlPaymentType.Name = "xrlPaymentType";
            this.xrlPaymentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlPaymentType.SizeF = new System.Drawing.SizeF(336.9974F, 15.86285F);
            this.xrlPaymentType.StylePriority.UseBorders = false;
            this.xrlPaymentType.StylePriority.UseFont = false;
            this.xrlPaymentType.StylePriority.UseTextAlignment = false;
            this.xrlPaymentType.Text = "METODA DE PLATA";
            this.xrlPaymentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelPaymentLine2
            // 
            this.xrLabelPaymentLine2.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelPaymentLine2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabelPaymentLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.004318026F, 290.9779F);
            this.xrLabelPaymentLine2.Name = "xrLabelPaymentLine2";
            this.xrLabelPaymentLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPaymentLine2.SizeF = new System.Drawing.SizeF(336.994F, 19.99991F);
            this.xrLabelPaymentLine2.StylePriority.UseBorders = false;
            this.xrLabelPaymentLine2.StylePriority.UseFont = false;
            this.xrLabelPaymentLine2.StylePriority.UseTextAlignment = false;
            this.xrLabelPaymentLine2.Text = "xrLabelPaymentLine2";
            this.xrLabelPaymentLine2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.DocumentDate", "{0:dd/MM/yyyy}")});
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(638.0054F, 53.71688F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(132.8513F, 18.42896F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "xrLabel5";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlClientCode
            // 
            this.xrlClientCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlClientCode.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrlClientCode.LocationFloat = new DevExpress.Utils.PointFloat(365.9033F, 206.5179F);
            this.xrlClientCode.Name = "xrlClientCode";
            this.xrlClientCode.SizeF = new System.Drawing.SizeF(85.78F, 20F);
            this.xrlClientCode.StylePriority.UseBorders = false;
            this.xrlClientCode.StylePriority.UseFont = false;
            this.xrlClientCode.StylePriority.UsePadding = false;
            this.xrlClientCode.StylePriority.UseTextAlignment = false;
            this.xrlClientCode.Text = "Cod Fiscal :";
            this.xrlClientCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlVATCodeFiscalCode
            // 
            this.xrlVATCodeFiscalCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlVATCodeFiscalCode.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.VatCode")});
            this.xrlVATCodeFiscalCode.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            this.xrlVATCodeFiscalCode.LocationFloat = new DevExpress.Utils.PointFloat(451.6859F, 226.893F);
            this.xrlVATCodeFiscalCode.Name = "xrlVATCodeFiscalCode";
            this.xrlVATCodeFiscalCode.SizeF = new System.Drawing.SizeF(296.41F, 20F);
            this.xrlVATCodeFiscalCode.StylePriority.UseBorders = false;
            this.xrlVATCodeFiscalCode.StylePriority.UseFont = false;
            this.xrlVATCodeFiscalCode.StylePriority.UsePadding = false;
            this.xrlVATCodeFiscalCode.StylePriority.UseTextAlignment = false;
            this.xrlVATCodeFiscalCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlDocumentDate
            // 
            this.xrlDocumentDate.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDocumentDate.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlDocumentDate.LocationFloat = new DevExpress.Utils.PointFloat(593.0676F, 53.97894F);
            this.xrlDocumentDate.Name = "xrlDocumentDate";
            this.xrlDocumentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDocumentDate.SizeF = new System.Drawing.SizeF(44.91693F, 18.1669F);
            this.xrlDocumentDate.StylePriority.UseBorders = false;
            this.xrlDocumentDate.StylePriority.UseFont = false;
            this.xrlDocumentDate.StylePriority.UseTextAlignment = false;
            this.xrlDocumentDate.Text = "DATA:";
            this.xrlDocumentDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlDocumentNumber
            // 
            this.xrlDocumentNumber.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrlDocumentNumber.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlDocumentNumber.LocationFloat = new DevExpress.Utils.PointFloat(593.0674F, 33.14559F);
            this.xrlDocumentNumber.Name = "xrlDocumentNumber";
            this.xrlDocumentNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlDocumentNumber.SizeF = new System.Drawing.SizeF(44.91718F, 18.16678F);
            this.xrlDocumentNumber.StylePriority.UseBorders = false;
            this.xrlDocumentNumber.StylePriority.UseFont = false;
            this.xrlDocumentNumber.StylePriority.UseTextAlignment = false;
            this.xrlDocumentNumber.Text = "Nr.";
            this.xrlDocumentNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrlIBAN
            // 
            this.xrlIBAN.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrlIBAN.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrlIBAN.LocationFloat = new DevExpress.Utils.PointFloat(337.0017F, 255.2518F);
            this.xrlIBAN.Name = "xrlIBAN";
            this.xrlIBAN.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlIBAN.SizeF = new System.Drawing.SizeF(446.0993F, 15.86307F);
            this.xrlIBAN.StylePriority.UseBorders = false;
            this.xrlIBAN.StylePriority.UseFont = false;
            this.xrlIBAN.StylePriority.UseTextAlignment = false;
            this.xrlIBAN.Text = "IBAN";
            this.xrlIBAN.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.PaymentLine3")});
            this.xrLabel28.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(337.0017F, 271.115F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(446.0993F, 39.86292F);
            this.xrLabel28.StylePriority.UseBorders = false;
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelGroupRow,
            this.xrLabel32,
            this.xrLabel59,
            this.xrLabel58,
            this.xrLabel37,
            this.xrLabel35});
            this.GroupHeader1.HeightF = 15.92264F;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.Visible = false;
            // 
            // xrLabelGroupRow
            // 
            this.xrLabelGroupRow.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelGroupRow.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.GroupName")});
            this.xrLabelGroupRow.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0.6695915F);
            this.xrLabelGroupRow.Name = "xrLabelGroupRow";
            this.xrLabelGroupRow.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelGroupRow.SizeF = new System.Drawing.SizeF(478.3938F, 15F);
            this.xrLabelGroupRow.StylePriority.UseBorders = false;
            this.xrLabelGroupRow.StylePriority.UseTextAlignment = false;
            this.xrLabelGroupRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel32.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(478.3939F, 0.6695747F);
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
            this.xrLabel59.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel59.Font = new DevExpress.Drawing.DXFont("Verdana", 7F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(717.3314F, 0.6697021F);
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
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(653.6005F, 0.6697021F);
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
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(594.0676F, 0.6697273F);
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
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(529.5632F, 0.6695747F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.SizeF = new System.Drawing.SizeF(64.50446F, 15F);
            this.xrLabel35.StylePriority.UseBorders = false;
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UsePadding = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel43,
            this.xrLabel44,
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
            this.xrLabel40,
            this.xrLabel39,
            this.xrLabel33,
            this.xrLabel22,
            this.xrLabel11,
            this.xrLabel16,
            this.xrLabel21,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel9,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLNotesLine1,
            this.xrLabel1,
            this.xrLabel31,
            this.xrLabel62,
            this.xrlTotalInvoice});
            this.ReportFooter.HeightF = 250.0152F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PrintAtBottom = true;
            // 
            // xrLabelVatRate3
            // 
            this.xrLabelVatRate3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRate3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelVatRate3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatRate3.LocationFloat = new DevExpress.Utils.PointFloat(297.9268F, 58.65019F);
            this.xrLabelVatRate3.Name = "xrLabelVatRate3";
            this.xrLabelVatRate3.SizeF = new System.Drawing.SizeF(67.98108F, 23.06757F);
            this.xrLabelVatRate3.StylePriority.UseBackColor = false;
            this.xrLabelVatRate3.StylePriority.UseBorders = false;
            this.xrLabelVatRate3.StylePriority.UseFont = false;
            this.xrLabelVatRate3.StylePriority.UsePadding = false;
            this.xrLabelVatRate3.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRate3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelNetValueVatExcluded3
            // 
            this.xrLabelNetValueVatExcluded3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetValueVatExcluded3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetValueVatExcluded3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelNetValueVatExcluded3.LocationFloat = new DevExpress.Utils.PointFloat(194.2119F, 58.65019F);
            this.xrLabelNetValueVatExcluded3.Name = "xrLabelNetValueVatExcluded3";
            this.xrLabelNetValueVatExcluded3.SizeF = new System.Drawing.SizeF(103.7149F, 23.0676F);
            this.xrLabelNetValueVatExcluded3.StylePriority.UseBackColor = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UseBorders = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UseFont = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UsePadding = false;
            this.xrLabelNetValueVatExcluded3.StylePriority.UseTextAlignment = false;
            this.xrLabelNetValueVatExcluded3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatDescription3
            // 
            this.xrLabelVatDescription3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescription3.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabelVatDescription3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatDescription3.LocationFloat = new DevExpress.Utils.PointFloat(0.00431361F, 58.65005F);
            this.xrLabelVatDescription3.Name = "xrLabelVatDescription3";
            this.xrLabelVatDescription3.SizeF = new System.Drawing.SizeF(194.2665F, 23.06766F);
            this.xrLabelVatDescription3.StylePriority.UseBackColor = false;
            this.xrLabelVatDescription3.StylePriority.UseBorders = false;
            this.xrLabelVatDescription3.StylePriority.UseFont = false;
            this.xrLabelVatDescription3.StylePriority.UsePadding = false;
            this.xrLabelVatDescription3.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescription3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatValue3
            // 
            this.xrLabelVatValue3.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValue3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabelVatValue3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatValue3.LocationFloat = new DevExpress.Utils.PointFloat(365.9078F, 58.65019F);
            this.xrLabelVatValue3.Name = "xrLabelVatValue3";
            this.xrLabelVatValue3.SizeF = new System.Drawing.SizeF(125.5949F, 23.06757F);
            this.xrLabelVatValue3.StylePriority.UseBackColor = false;
            this.xrLabelVatValue3.StylePriority.UseBorders = false;
            this.xrLabelVatValue3.StylePriority.UseFont = false;
            this.xrLabelVatValue3.StylePriority.UsePadding = false;
            this.xrLabelVatValue3.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValue3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatValue2
            // 
            this.xrLabelVatValue2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValue2.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabelVatValue2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatValue2.LocationFloat = new DevExpress.Utils.PointFloat(365.9079F, 39.36845F);
            this.xrLabelVatValue2.Name = "xrLabelVatValue2";
            this.xrLabelVatValue2.SizeF = new System.Drawing.SizeF(125.5948F, 19.28162F);
            this.xrLabelVatValue2.StylePriority.UseBackColor = false;
            this.xrLabelVatValue2.StylePriority.UseBorders = false;
            this.xrLabelVatValue2.StylePriority.UseFont = false;
            this.xrLabelVatValue2.StylePriority.UsePadding = false;
            this.xrLabelVatValue2.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValue2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatDescription2
            // 
            this.xrLabelVatDescription2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescription2.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabelVatDescription2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatDescription2.LocationFloat = new DevExpress.Utils.PointFloat(0.00431361F, 39.36845F);
            this.xrLabelVatDescription2.Name = "xrLabelVatDescription2";
            this.xrLabelVatDescription2.SizeF = new System.Drawing.SizeF(194.2076F, 19.28162F);
            this.xrLabelVatDescription2.StylePriority.UseBackColor = false;
            this.xrLabelVatDescription2.StylePriority.UseBorders = false;
            this.xrLabelVatDescription2.StylePriority.UseFont = false;
            this.xrLabelVatDescription2.StylePriority.UsePadding = false;
            this.xrLabelVatDescription2.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescription2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelNetValueVatExcluded2
            // 
            this.xrLabelNetValueVatExcluded2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetValueVatExcluded2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetValueVatExcluded2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelNetValueVatExcluded2.LocationFloat = new DevExpress.Utils.PointFloat(194.2119F, 39.3686F);
            this.xrLabelNetValueVatExcluded2.Name = "xrLabelNetValueVatExcluded2";
            this.xrLabelNetValueVatExcluded2.SizeF = new System.Drawing.SizeF(103.715F, 19.28162F);
            this.xrLabelNetValueVatExcluded2.StylePriority.UseBackColor = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UseBorders = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UseFont = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UsePadding = false;
            this.xrLabelNetValueVatExcluded2.StylePriority.UseTextAlignment = false;
            this.xrLabelNetValueVatExcluded2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatRate2
            // 
            this.xrLabelVatRate2.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRate2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelVatRate2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatRate2.LocationFloat = new DevExpress.Utils.PointFloat(297.9268F, 39.36845F);
            this.xrLabelVatRate2.Name = "xrLabelVatRate2";
            this.xrLabelVatRate2.SizeF = new System.Drawing.SizeF(67.98111F, 19.28162F);
            this.xrLabelVatRate2.StylePriority.UseBackColor = false;
            this.xrLabelVatRate2.StylePriority.UseBorders = false;
            this.xrLabelVatRate2.StylePriority.UseFont = false;
            this.xrLabelVatRate2.StylePriority.UsePadding = false;
            this.xrLabelVatRate2.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatRate1
            // 
            this.xrLabelVatRate1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRate1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelVatRate1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatRate1.LocationFloat = new DevExpress.Utils.PointFloat(297.9268F, 20.08685F);
            this.xrLabelVatRate1.Name = "xrLabelVatRate1";
            this.xrLabelVatRate1.SizeF = new System.Drawing.SizeF(67.98111F, 19.28162F);
            this.xrLabelVatRate1.StylePriority.UseBackColor = false;
            this.xrLabelVatRate1.StylePriority.UseBorders = false;
            this.xrLabelVatRate1.StylePriority.UseFont = false;
            this.xrLabelVatRate1.StylePriority.UsePadding = false;
            this.xrLabelVatRate1.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRate1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelNetValueVatExcluded1
            // 
            this.xrLabelNetValueVatExcluded1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetValueVatExcluded1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabelNetValueVatExcluded1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelNetValueVatExcluded1.LocationFloat = new DevExpress.Utils.PointFloat(194.2119F, 20.08678F);
            this.xrLabelNetValueVatExcluded1.Name = "xrLabelNetValueVatExcluded1";
            this.xrLabelNetValueVatExcluded1.SizeF = new System.Drawing.SizeF(103.715F, 19.28162F);
            this.xrLabelNetValueVatExcluded1.StylePriority.UseBackColor = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UseBorders = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UseFont = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UsePadding = false;
            this.xrLabelNetValueVatExcluded1.StylePriority.UseTextAlignment = false;
            this.xrLabelNetValueVatExcluded1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatDescription1
            // 
            this.xrLabelVatDescription1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescription1.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabelVatDescription1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatDescription1.LocationFloat = new DevExpress.Utils.PointFloat(0.00431361F, 20.08699F);
            this.xrLabelVatDescription1.Name = "xrLabelVatDescription1";
            this.xrLabelVatDescription1.SizeF = new System.Drawing.SizeF(194.2076F, 19.28159F);
            this.xrLabelVatDescription1.StylePriority.UseBackColor = false;
            this.xrLabelVatDescription1.StylePriority.UseBorders = false;
            this.xrLabelVatDescription1.StylePriority.UseFont = false;
            this.xrLabelVatDescription1.StylePriority.UsePadding = false;
            this.xrLabelVatDescription1.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescription1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatValue1
            // 
            this.xrLabelVatValue1.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValue1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabelVatValue1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F);
            this.xrLabelVatValue1.LocationFloat = new DevExpress.Utils.PointFloat(365.9079F, 20.08678F);
            this.xrLabelVatValue1.Name = "xrLabelVatValue1";
            this.xrLabelVatValue1.SizeF = new System.Drawing.SizeF(125.5948F, 19.28169F);
            this.xrLabelVatValue1.StylePriority.UseBackColor = false;
            this.xrLabelVatValue1.StylePriority.UseBorders = false;
            this.xrLabelVatValue1.StylePriority.UseFont = false;
            this.xrLabelVatValue1.StylePriority.UsePadding = false;
            this.xrLabelVatValue1.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValue1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatValueHeader
            // 
            this.xrLabelVatValueHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatValueHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatValueHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelVatValueHeader.LocationFloat = new DevExpress.Utils.PointFloat(365.9079F, 0F);
            this.xrLabelVatValueHeader.Name = "xrLabelVatValueHeader";
            this.xrLabelVatValueHeader.SizeF = new System.Drawing.SizeF(125.5948F, 20.08696F);
            this.xrLabelVatValueHeader.StylePriority.UseBackColor = false;
            this.xrLabelVatValueHeader.StylePriority.UseBorders = false;
            this.xrLabelVatValueHeader.StylePriority.UseFont = false;
            this.xrLabelVatValueHeader.StylePriority.UsePadding = false;
            this.xrLabelVatValueHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelVatValueHeader.Text = "Val. TVA";
            this.xrLabelVatValueHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatDescriptionHeader
            // 
            this.xrLabelVatDescriptionHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatDescriptionHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabelVatDescriptionHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelVatDescriptionHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.004313389F, 0F);
            this.xrLabelVatDescriptionHeader.Name = "xrLabelVatDescriptionHeader";
            this.xrLabelVatDescriptionHeader.SizeF = new System.Drawing.SizeF(194.2076F, 20.08693F);
            this.xrLabelVatDescriptionHeader.StylePriority.UseBackColor = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UseBorders = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UseFont = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UsePadding = false;
            this.xrLabelVatDescriptionHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelVatDescriptionHeader.Text = "Descriere TVA";
            this.xrLabelVatDescriptionHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelNetUnitValueVatExcludedHeader
            // 
            this.xrLabelNetUnitValueVatExcludedHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelNetUnitValueVatExcludedHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelNetUnitValueVatExcludedHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelNetUnitValueVatExcludedHeader.LocationFloat = new DevExpress.Utils.PointFloat(194.2119F, 0F);
            this.xrLabelNetUnitValueVatExcludedHeader.Name = "xrLabelNetUnitValueVatExcludedHeader";
            this.xrLabelNetUnitValueVatExcludedHeader.SizeF = new System.Drawing.SizeF(103.7149F, 20.08695F);
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseBackColor = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseBorders = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseFont = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UsePadding = false;
            this.xrLabelNetUnitValueVatExcludedHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelNetUnitValueVatExcludedHeader.Text = "Val. fara TVA";
            this.xrLabelNetUnitValueVatExcludedHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelVatRateHeader
            // 
            this.xrLabelVatRateHeader.BackColor = System.Drawing.Color.Transparent;
            this.xrLabelVatRateHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelVatRateHeader.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabelVatRateHeader.LocationFloat = new DevExpress.Utils.PointFloat(297.9268F, 0F);
            this.xrLabelVatRateHeader.Name = "xrLabelVatRateHeader";
            this.xrLabelVatRateHeader.SizeF = new System.Drawing.SizeF(67.98114F, 20.08696F);
            this.xrLabelVatRateHeader.StylePriority.UseBackColor = false;
            this.xrLabelVatRateHeader.StylePriority.UseBorders = false;
            this.xrLabelVatRateHeader.StylePriority.UseFont = false;
            this.xrLabelVatRateHeader.StylePriority.UsePadding = false;
            this.xrLabelVatRateHeader.StylePriority.UseTextAlignment = false;
            this.xrLabelVatRateHeader.Text = "Cota TVA";
            this.xrLabelVatRateHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel40.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.CurrencyId")});
            this.xrLabel40.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(594.3673F, 81.71776F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(189.0331F, 40.69823F);
            this.xrLabel40.StylePriority.UseBackColor = false;
            this.xrLabel40.StylePriority.UseBorders = false;
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel39.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(491.7982F, 82.08621F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(102.5691F, 40.69823F);
            this.xrLabel39.StylePriority.UseBackColor = false;
            this.xrLabel39.StylePriority.UseBorders = false;
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "VALUTA:";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel33.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(491.4986F, 122.7845F);
            this.xrLabel33.Multiline = true;
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(291.6022F, 55F);
            this.xrLabel33.StylePriority.UseBorders = false;
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.StylePriority.UseTextAlignment = false;
            this.xrLabel33.Text = "Semnatura de primire:";
            this.xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel22
            // 
            this.xrLabel22.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel22.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(226.2087F, 142.9585F);
            this.xrLabel22.Multiline = true;
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(265.2899F, 20.87354F);
            this.xrLabel22.StylePriority.UseBorders = false;
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(133.2143F, 142.9585F);
            this.xrLabel11.Multiline = true;
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(92.99F, 20F);
            this.xrLabel11.StylePriority.UseBorders = false;
            this.xrLabel11.Text = "Data expediere:";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(133.2143F, 162.9585F);
            this.xrLabel16.Multiline = true;
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(358.2842F, 67.81532F);
            this.xrLabel16.StylePriority.UseBorders = false;
            this.xrLabel16.Text = "Semnaturile:\r\n";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel21.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(200.6323F, 121.3853F);
            this.xrLabel21.Multiline = true;
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(290.8663F, 21.57315F);
            this.xrLabel21.StylePriority.UseBorders = false;
            this.xrLabel21.StylePriority.UseFont = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel18.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(200.6323F, 101.9109F);
            this.xrLabel18.Multiline = true;
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(290.8663F, 20.87354F);
            this.xrLabel18.StylePriority.UseBorders = false;
            this.xrLabel18.StylePriority.UseFont = false;
            // 
            // xrLabel17
            // 
            this.xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            this.xrLabel17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(212.7887F, 81.41598F);
            this.xrLabel17.Multiline = true;
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(278.7099F, 20.87354F);
            this.xrLabel17.StylePriority.UseBorders = false;
            this.xrLabel17.StylePriority.UseFont = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(133.2143F, 120.4635F);
            this.xrLabel9.Multiline = true;
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(67.42F, 22.49494F);
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.Text = "B.I/C.I:\r\n";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(133.2143F, 102.9109F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(67.41999F, 17.5526F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.Text = "CNP :";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(133.2143F, 81.41594F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(79.57F, 20F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.Text = "Intocmit de:\r\n";
            // xrLNotesLine1
            // 
            this.xrLNotesLine1.AutoWidth = true;
            this.xrLNotesLine1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLNotesLine1.Font = new DevExpress.Drawing.DXFont("Verdana", 6F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLNotesLine1.ForeColor = System.Drawing.Color.Black;
            this.xrLNotesLine1.KeepTogether = true;
            this.xrLNotesLine1.LocationFloat = new DevExpress.Utils.PointFloat(3.218381F, 232.7738F);
            this.xrLNotesLine1.Multiline = true;
            this.xrLNotesLine1.Name = "xrLNotesLine1";
            this.xrLNotesLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLNotesLine1.SizeF = new System.Drawing.SizeF(767.7816F, 3.414948F);
            this.xrLNotesLine1.StylePriority.UseBorders = false;
            this.xrLNotesLine1.StylePriority.UseFont = false;
            this.xrLNotesLine1.StylePriority.UseForeColor = false;
            this.xrLNotesLine1.StylePriority.UseTextAlignment = false;
            this.xrLNotesLine1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomJustify;
            this.xrLNotesLine1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.xrLNotesLine1_BeforePrint);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0.004291534F, 81.41589F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(133.21F, 149.3578F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.Text = "Semnatura si stampila \r\nfurnizorului\r\n";
            // 
            // xrLabel31
            // 
            this.xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel31.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(491.4986F, 177.7845F);
            this.xrLabel31.Multiline = true;
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(291.6022F, 52.98927F);
            this.xrLabel31.StylePriority.UseBorders = false;
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.StylePriority.UseTextAlignment = false;
            this.xrLabel31.Text = "Data primirii in gestiune si semnatura:";
            this.xrLabel31.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel62
            // 
            this.xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel62.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.TotalGrossValueVatIncluded", "{0:n2}")});
            this.xrLabel62.Font = new DevExpress.Drawing.DXFont("Verdana", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(594.0677F, 0F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(189.0332F, 40.04759F);
            this.xrLabel62.StylePriority.UseBackColor = false;
            this.xrLabel62.StylePriority.UseBorders = false;
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            xrSummary12.FormatString = "{0:n2}";
            this.xrLabel62.Summary = xrSummary12;
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrlTotalInvoice
            // 
            this.xrlTotalInvoice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrlTotalInvoice.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrlTotalInvoice.LocationFloat = new DevExpress.Utils.PointFloat(491.4986F, 0F);
            this.xrlTotalInvoice.Name = "xrlTotalInvoice";
            this.xrlTotalInvoice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlTotalInvoice.SizeF = new System.Drawing.SizeF(102.5691F, 40.04759F);
            this.xrlTotalInvoice.StylePriority.UseBackColor = false;
            this.xrlTotalInvoice.StylePriority.UseBorders = false;
            this.xrlTotalInvoice.StylePriority.UseFont = false;
            this.xrlTotalInvoice.StylePriority.UseTextAlignment = false;
            this.xrlTotalInvoice.Text = "Total:";
            this.xrlTotalInvoice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            // xrLabel41
            // 
            this.xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel41.Font = new DevExpress.Drawing.DXFont("Verdana", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] {
            new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)0))});
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(598.9185F, 315.1624F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.SizeF = new System.Drawing.SizeF(75F, 33.00003F);
            this.xrLabel41.StylePriority.UseBorders = false;
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.StylePriority.UsePadding = false;
            this.xrLabel41.StylePriority.UseTextAlignment = false;
            this.xrLabel41.Text = "Valoarea cu Dsc.%";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.NetRowValueVatExcluded", "{0:n2}")});
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(597.9186F, 1.664776F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.SizeF = new System.Drawing.SizeF(75.99988F, 14.48999F);
            this.xrLabel42.StylePriority.UseBorders = false;
            this.xrLabel42.StylePriority.UsePadding = false;
            this.xrLabel42.StylePriority.UseTextAlignment = false;
            this.xrLabel42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel43
            // 
            this.xrLabel43.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel43.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(491.4985F, 39.67022F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(102.5691F, 42.04757F);
            this.xrLabel43.StylePriority.UseBackColor = false;
            this.xrLabel43.StylePriority.UseBorders = false;
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "Total Net:";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel44
            // 
            this.xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel44.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.TotalNetValueVatIncluded", "{0:n2}")});
            this.xrLabel44.Font = new DevExpress.Drawing.DXFont("Verdana", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(594.3673F, 39.67022F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(189.0331F, 42.04756F);
            this.xrLabel44.StylePriority.UseBackColor = false;
            this.xrLabel44.StylePriority.UseBorders = false;
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            xrSummary13.FormatString = "{0:n2}";
            this.xrLabel44.Summary = xrSummary13;
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GrossRowValueVatIncluded
            // 
            this.GrossRowValueVatIncluded.DataMember = "ReportRows";
            this.GrossRowValueVatIncluded.DisplayName = "cfGrossRowValueVatIncluded";
            this.GrossRowValueVatIncluded.Expression = "[Quantity] * [GrossUnitValueVatIncluded]";
            this.GrossRowValueVatIncluded.Name = "GrossRowValueVatIncluded";
            // 
            // TempInvoiceReportRomania
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.GrossRowValueVatIncluded});
            this.DataMember = "ReportRows";
            this.DataSource = this.reservationsDataSet1;
            this.Margins = new DevExpress.Drawing.DXMargins(21, 17, 47, 20);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.Version = "15.2";
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.InvoiceReportRomania_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.reservationsDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabel10;
        public DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        public DevExpress.XtraReports.UI.XRLabel xrLabelDocumentType;
        public DevExpress.XtraReports.UI.XRLabel xrLabel4;
        public DevExpress.XtraReports.UI.XRLabel xrLabel6;
        public DevExpress.XtraReports.UI.XRLabel xrLabel7;
        public DevExpress.XtraReports.UI.XRLabel xrLabel8;
        public DevExpress.XtraReports.UI.XRLabel xrlClient;
        public DevExpress.XtraReports.UI.XRLabel xrLabel13;
        public DevExpress.XtraReports.UI.XRLabel xrLabel12;
        public DevExpress.XtraReports.UI.XRLabel xrlLocalBranch;
        public DevExpress.XtraReports.UI.XRLabel xrLabel23;
        public DevExpress.XtraReports.UI.XRLabel xrlPaymentType;
        public DevExpress.XtraReports.UI.XRLabel xrLabelPaymentLine2;
        public DevExpress.XtraReports.UI.XRLabel xrLabel5;
        public DevExpress.XtraReports.UI.XRLabel xrlClientCode;
        public DevExpress.XtraReports.UI.XRLabel xrlVATCodeFiscalCode;
        public DevExpress.XtraReports.UI.XRLabel xrlDocumentDate;
        public DevExpress.XtraReports.UI.XRLabel xrlDocumentNumber;
        public DevExpress.XtraReports.UI.XRLabel xrlIBAN;
        public DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        public DevExpress.XtraReports.UI.XRLabel xrLabelGroupRow;
        public DevExpress.XtraReports.UI.XRLabel xrLabel32;
        public DevExpress.XtraReports.UI.XRLabel xrLabel59;
        public DevExpress.XtraReports.UI.XRLabel xrLabel58;
        public DevExpress.XtraReports.UI.XRLabel xrLabel37;
        public DevExpress.XtraReports.UI.XRLabel xrLabel35;
        public DevExpress.XtraReports.UI.XRLabel xrLabelGrossPriceValue;
        public DevExpress.XtraReports.UI.XRLabel xrLabelProductName;
        public DevExpress.XtraReports.UI.XRLabel xrLabelProductCode;
        public DevExpress.XtraReports.UI.XRLabel xrLabelQuantity;
        public DevExpress.XtraReports.UI.XRLabel xrLabelDiscountValue;
        public DevExpress.XtraReports.UI.XRLabel xrLabelNetRowPriceValue;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatCodeValue;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel62;
        public DevExpress.XtraReports.UI.XRLabel xrlTotalInvoice;
        private DataSources.ReservationsDataSet reservationsDataSet1;
        private DataSources.ReservationsDataSetTableAdapters.ReserveProductGetClientInfoTableAdapter reserveProductGetClientInfoTableAdapter;
        public DevExpress.XtraReports.UI.XRLabel xrLNotesLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        public DevExpress.XtraReports.UI.XRLabel xrLabel24;
        public DevExpress.XtraReports.UI.XRLabel xrLabel20;
        public DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        public DevExpress.XtraReports.UI.XRLabel xrLabel30;
        public DevExpress.XtraReports.UI.XRLabel xrLabel29;
        public DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVat;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPrice;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDiscount;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProductDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        public DevExpress.XtraReports.UI.XRLabel xrLabel38;
        public DevExpress.XtraReports.UI.XRLabel xrLabel34;
        public DevExpress.XtraReports.UI.XRLabel xrLabel40;
        public DevExpress.XtraReports.UI.XRLabel xrLabel39;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatRate3;
        public DevExpress.XtraReports.UI.XRLabel xrLabelNetValueVatExcluded3;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatDescription3;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatValue3;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatValue2;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatDescription2;
        public DevExpress.XtraReports.UI.XRLabel xrLabelNetValueVatExcluded2;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatRate2;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatRate1;
        public DevExpress.XtraReports.UI.XRLabel xrLabelNetValueVatExcluded1;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatDescription1;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatValue1;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatValueHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatDescriptionHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabelNetUnitValueVatExcludedHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabelVatRateHeader;
        public DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        public DevExpress.XtraReports.UI.XRLabel xrLabel43;
        public DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.CalculatedField GrossRowValueVatIncluded;
    }
}
