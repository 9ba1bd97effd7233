namespace TelleRen.Reports
{
    public partial class TempClinicalInvoiceReport
    {
        /// <summary>
        /// Builds the report: the designer layout is not in the tree, so this is a plain one. Order rows
        /// print in Detail, the clinical group header and footer around them, the VAT summary in the report
        /// footer and the document data in the page header.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.reservationsDataSet1 = new TelleRen.DataSources.ReservationsDataSet();
            this.reserveProductGetClientInfoTableAdapter = new TelleRen.DataSources.ReservationsDataSetTableAdapters.ReserveProductGetClientInfoTableAdapter();
            this.xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel149 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel119 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel151 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel121 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.calculatedFieldStoreCodeAndName = new DevExpress.XtraReports.UI.CalculatedField();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabelVatDescriptionHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetUnitValueVatExcludedHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVatValueHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatIncludedHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatIncluded1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatIncluded2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatValue1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetUnitValueVatExcluded2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetUnitValueVatExcluded1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescription1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVatValue2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRate1 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPanelStoreDetails = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBoxText = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPanelClientDetails = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelInvoiceNr = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelDocumentNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDocumentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelFiscalRegistration = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatIncluded4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetValueVatIncluded3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRate4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatRate3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVatValue4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetUnitValueVatExcluded3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelNetUnitValueVatExcluded4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrVatValue3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescription4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelVatDescription3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.posClientOrdersReportGetClinicalStatusTableAdapter1 = new TelleRen.DataSources.ReservationsDataSetTableAdapters.POSClientOrdersReportGetClinicalStatusTableAdapter();
            this.xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCambioVisus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            this.cfDocumentType = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfMedicalDevice = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfNotes = new DevExpress.XtraReports.UI.CalculatedField();
            this.cfCambioVisus = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.reservationsDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable1});
            this.Detail.Name = "Detail";
            this.xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCell14,
            this.xrTableCell15,
            this.xrTableCell16,
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell20});
            this.xrTableCell11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.ProductCode")});
            this.xrTableCell14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.ProductName")});
            this.xrTableCell15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.Quantity", "{0:#.###}")});
            this.xrTableCell16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.GrossUnitValueVatIncluded", "{0:n2}")});
            this.xrTableCell17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.Discount", "{0:0.0%}")});
            this.xrTableCell18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.VatRate")});
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.NetRowValueVatIncluded", "{0:n2}")});
            this.xrTableCell20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportRows.GrossRowValueVatIncluded", "{0:n2}")});
            // 
            // GroupHeader1, GroupFooter1: the clinical status of the order row
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelCambioVisus,
            this.xrTable2});
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupHeader1_BeforePrint);
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26,
            this.xrTableCell27});
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell2,
            this.xrTableCell13});
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.GroupFooter1_BeforePrint);
            // 
            // PageHeader: store, client and document data
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelStoreDetails,
            this.xrPanelClientDetails,
            this.xrPanelInvoiceNr,
            this.xrPanelFiscalRegistration,
            this.xrPictureBoxText,
            this.xrLabel149,
            this.xrLabel28,
            this.xrLabel74,
            this.xrLabel68,
            this.xrLabel64,
            this.xrLabel29,
            this.xrLabel152,
            this.xrLabel54,
            this.xrLabel155,
            this.xrLabel56,
            this.xrLabel119,
            this.xrLabel151,
            this.xrLabel121,
            this.xrLabel31,
            this.xrLabel136,
            this.xrLabel38,
            this.xrLabel41,
            this.xrLabel47,
            this.xrLabel148,
            this.xrLabel30,
            this.xrLabel39,
            this.xrLabel36,
            this.xrLabel37,
            this.xrLabel35,
            this.xrLabel34,
            this.xrLabel32,
            this.xrLabel33,
            this.xrLabel43,
            this.xrLabel42,
            this.xrLabel40,
            this.xrLabel27,
            this.xrLabel26,
            this.xrLabel25,
            this.xrLabel24,
            this.xrLabel14,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel2,
            this.xrLabel50,
            this.xrLabel5,
            this.xrLabel13,
            this.xrLabel12,
            this.xrLabel10,
            this.xrLabel9,
            this.xrLabel8,
            this.xrLabel1,
            this.xrLabelDocumentNumber,
            this.xrLabel11,
            this.xrLabel4,
            this.xrLabelDocumentType,
            this.xrLabel22,
            this.xrLabel21,
            this.xrLabel23,
            this.xrLabel20,
            this.xrLabel19,
            this.xrLabel18,
            this.xrLabel17,
            this.xrLabel53,
            this.xrLabel52,
            this.xrLabel49,
            this.xrLabel48,
            this.xrLabel46,
            this.xrLabel45,
            this.xrLabel58,
            this.xrLabel57,
            this.xrLabel59,
            this.xrLabel44,
            this.xrLabel63,
            this.xrLabel65,
            this.xrLabel71,
            this.xrLabel70,
            this.xrLabel72,
            this.xrLabel67,
            this.xrLabel66,
            this.xrLabel62,
            this.xrLabel61,
            this.xrLabel76,
            this.xrLabel75,
            this.xrLabel73,
            this.xrLabel55,
            this.xrLabel51,
            this.xrLabel3,
            this.xrLabel77,
            this.xrLabel60,
            this.xrLabel15,
            this.xrLabel69});
            this.PageHeader.Name = "PageHeader";
            this.xrLabelDocumentNumber.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ReportHeader.DocumentNumber")});
            // 
            // ReportFooter: VAT summary
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel1,
            this.xrPanel2,
            this.xrPanel3,
            this.xrPanel4,
            this.xrLabelVatDescriptionHeader,
            this.xrLabelNetUnitValueVatExcludedHeader,
            this.xrVatValueHeader,
            this.xrLabelNetValueVatIncludedHeader,
            this.xrLabelNetValueVatIncluded1,
            this.xrLabelNetValueVatIncluded2,
            this.xrLabelVatValue1,
            this.xrLabelNetUnitValueVatExcluded2,
            this.xrLabelNetUnitValueVatExcluded1,
            this.xrLabelVatDescription1,
            this.xrLabelVatDescription2,
            this.xrLabelVatRateHeader,
            this.xrVatValue2,
            this.xrLabelVatRate2,
            this.xrLabelVatRate1,
            this.xrLabelNetValueVatIncluded4,
            this.xrLabelNetValueVatIncluded3,
            this.xrLabelVatRate4,
            this.xrLabelVatRate3,
            this.xrVatValue4,
            this.xrLabelNetUnitValueVatExcluded3,
            this.xrLabelNetUnitValueVatExcluded4,
            this.xrVatValue3,
            this.xrLabelVatDescription4,
            this.xrLabelVatDescription3});
            this.ReportFooter.Name = "ReportFooter";
            this.TopMargin.Name = "TopMargin";
            this.BottomMargin.Name = "BottomMargin";
            // 
            // reservationsDataSet1
            // 
            this.reservationsDataSet1.DataSetName = "ReservationsDataSet";
            this.reserveProductGetClientInfoTableAdapter.ClearBeforeFill = true;
            this.posClientOrdersReportGetClinicalStatusTableAdapter1.ClearBeforeFill = true;
            this.calculatedFieldStoreCodeAndName.DataMember = "ReportHeader";
            this.calculatedFieldStoreCodeAndName.Name = "calculatedFieldStoreCodeAndName";
            this.cfDocumentType.DataMember = "ReportHeader";
            this.cfDocumentType.Expression = "Iif([DocumentType]=\'CN\', \'Nota di credito\', \'Fattura\')";
            this.cfDocumentType.Name = "cfDocumentType";
            this.cfMedicalDevice.DataMember = "ReportRows";
            this.cfMedicalDevice.Name = "cfMedicalDevice";
            this.cfNotes.DataMember = "ReportHeader";
            this.cfNotes.Name = "cfNotes";
            this.cfCambioVisus.DataMember = "ReportRows";
            this.cfCambioVisus.Name = "cfCambioVisus";
            // 
            // TempClinicalInvoiceReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedFieldStoreCodeAndName,
            this.cfDocumentType,
            this.cfMedicalDevice,
            this.cfNotes,
            this.cfCambioVisus});
            this.DataMember = "ReportRows";
            this.DataSource = this.reservationsDataSet1;
            this.BeforePrint += new DevExpress.XtraReports.UI.BeforePrintEventHandler(this.ClinicalInvoiceReport_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.reservationsDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
