namespace TelleRen.Reports
{
    partial class DDTLabelReport
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.Xpo.UnitOfWork unitOfWork;
        private DataSources.LogisticDataSetTableAdapters.BOLogisticLoadUDCInfoTableAdapter boLogisticLoadUDCInfoTableAdapter1;
        private DataSources.ContactClustersDataSetTableAdapters.ContactClustersTableAdapter contactClustersTableAdapter1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPanel panel1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblSourceStoreName;
        private DevExpress.XtraReports.UI.XRLabel lblStoreType;
        private DevExpress.XtraReports.UI.XRLabel lblDestinationStoreTel;
        private DevExpress.XtraReports.UI.XRLabel lblDestStoreAddress2;
        private DevExpress.XtraReports.UI.XRLabel lblDestStoreAddress1;
        private DevExpress.XtraReports.UI.XRLabel lblCause;
        private DevExpress.XtraReports.UI.XRLabel lblBoxesProgressive;
        private DevExpress.XtraReports.UI.XRLabel lblAuthorizationCode;
        private DataSources.DeliveryDocumentsReportDataSet deliveryDocumentsReportDataSet1;
        private DataSources.DeliveryDocumentsReportDataSetTableAdapters.DeliveryDocumentsPrintHeaderTableAdapter deliveryDocumentsPrintHeaderTableAdapter;
        private DevExpress.XtraReports.UI.XRLabel lblDestCompanyName;
        private DevExpress.XtraReports.Parameters.Parameter StoreId;
        private DevExpress.XtraReports.Parameters.Parameter DeliveryDocumentId;
        private DevExpress.XtraReports.UI.XRShape xrShapeCircle;
        private DevExpress.XtraReports.UI.XRBarCode barcodeAuthCode;
        private DataSources.DeliveryDocumentsReportDataSetTableAdapters.DDTPrintHeaderTableAdapter dDTPrintHeaderTableAdapter;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.boLogisticLoadUDCInfoTableAdapter1 = new TelleRen.DataSources.LogisticDataSetTableAdapters.BOLogisticLoadUDCInfoTableAdapter();
            this.contactClustersTableAdapter1 = new TelleRen.DataSources.ContactClustersDataSetTableAdapters.ContactClustersTableAdapter();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.panel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.barcodeAuthCode = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrShapeCircle = new DevExpress.XtraReports.UI.XRShape();
            this.lblCause = new DevExpress.XtraReports.UI.XRLabel();
            this.lblBoxesProgressive = new DevExpress.XtraReports.UI.XRLabel();
            this.lblAuthorizationCode = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStoreType = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDestinationStoreTel = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDestStoreAddress2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDestStoreAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblDestCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSourceStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.deliveryDocumentsReportDataSet1 = new TelleRen.DataSources.DeliveryDocumentsReportDataSet();
            this.dDTPrintHeaderTableAdapter = new TelleRen.DataSources.DeliveryDocumentsReportDataSetTableAdapters.DDTPrintHeaderTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentsReportDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // boLogisticLoadUDCInfoTableAdapter1
            // 
            this.boLogisticLoadUDCInfoTableAdapter1.ClearBeforeFill = true;
            // 
            // contactClustersTableAdapter1
            // 
            this.contactClustersTableAdapter1.ClearBeforeFill = true;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.panel1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 423F;
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.MultiColumn.ColumnCount = 2;
            this.Detail.MultiColumn.ColumnSpacing = 24F;
            this.Detail.MultiColumn.ColumnWidth = 991F;
            this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            // 
            // panel1
            // 
            this.panel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.panel1.CanGrow = false;
            this.panel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.barcodeAuthCode,
            this.xrShapeCircle,
            this.lblCause,
            this.lblBoxesProgressive,
            this.lblAuthorizationCode,
            this.lblStoreType,
            this.lblDestinationStoreTel,
            this.lblDestStoreAddress2,
            this.lblDestStoreAddress1,
            this.lblDestCompanyName,
            this.lblSourceStoreName,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1});
            this.panel1.Dpi = 254F;
            this.panel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.panel1.Name = "panel1";
            this.panel1.SizeF = new System.Drawing.SizeF(991F, 422F);
            // 
            // barcodeAuthCode
            // 
            this.barcodeAuthCode.Alignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.barcodeAuthCode.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.barcodeAuthCode.AutoModule = true;
            this.barcodeAuthCode.BorderColor = System.Drawing.Color.Transparent;
            this.barcodeAuthCode.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom));
            this.barcodeAuthCode.BorderWidth = 0.5F;
            this.barcodeAuthCode.Dpi = 254F;
            this.barcodeAuthCode.Font = new DevExpress.Drawing.DXFont("Arial", 8F);
            this.barcodeAuthCode.LocationFloat = new DevExpress.Utils.PointFloat(11.77084F, 334.3957F);
            this.barcodeAuthCode.Module = 5.08F;
            this.barcodeAuthCode.Name = "barcodeAuthCode";
            this.barcodeAuthCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(26F, 26F, 0F, 0F, 254F);
            this.barcodeAuthCode.ShowText = false;
            this.barcodeAuthCode.SizeF = new System.Drawing.SizeF(965.1371F, 77.52979F);
            this.barcodeAuthCode.StylePriority.UseBorderColor = false;
            this.barcodeAuthCode.StylePriority.UseBorders = false;
            this.barcodeAuthCode.StylePriority.UseBorderWidth = false;
            this.barcodeAuthCode.StylePriority.UseFont = false;
            this.barcodeAuthCode.StylePriority.UseTextAlignment = false;
            code128Generator.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetA;
            this.barcodeAuthCode.Symbology = code128Generator;
            this.barcodeAuthCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrShapeCircle
            // 
            this.xrShapeCircle.BackColor = System.Drawing.Color.Transparent;
            this.xrShapeCircle.BorderColor = System.Drawing.Color.Transparent;
            this.xrShapeCircle.Dpi = 254F;
            this.xrShapeCircle.FillColor = System.Drawing.Color.Red;
            this.xrShapeCircle.ForeColor = System.Drawing.Color.Red;
            this.xrShapeCircle.LineWidth = 3F;
            this.xrShapeCircle.LocationFloat = new DevExpress.Utils.PointFloat(75.54166F, 82.67924F);
            this.xrShapeCircle.Name = "xrShapeCircle";
            this.xrShapeCircle.SizeF = new System.Drawing.SizeF(110.7626F, 106.3625F);
            this.xrShapeCircle.StylePriority.UseBackColor = false;
            this.xrShapeCircle.StylePriority.UseBorderColor = false;
            this.xrShapeCircle.StylePriority.UseForeColor = false;
            // 
            // lblCause
            // 
            this.lblCause.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblCause.CanGrow = false;
            this.lblCause.Dpi = 254F;
            this.lblCause.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Cause]")});
            this.lblCause.Font = new DevExpress.Drawing.DXFont("Calibri", 7.5F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblCause.ForeColor = System.Drawing.Color.Black;
            this.lblCause.LocationFloat = new DevExpress.Utils.PointFloat(314.0006F, 259.9501F);
            this.lblCause.Name = "lblCause";
            this.lblCause.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblCause.SizeF = new System.Drawing.SizeF(538.0789F, 35.45435F);
            this.lblCause.StylePriority.UseBorders = false;
            this.lblCause.StylePriority.UseFont = false;
            this.lblCause.StylePriority.UseForeColor = false;
            this.lblCause.StylePriority.UseTextAlignment = false;
            this.lblCause.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.lblCause.WordWrap = false;
            // 
            // lblBoxesProgressive
            // 
            this.lblBoxesProgressive.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblBoxesProgressive.Dpi = 254F;
            this.lblBoxesProgressive.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "ToStr([ID]) + \' / \' + ToStr([Packages])")});
            this.lblBoxesProgressive.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblBoxesProgressive.ForeColor = System.Drawing.Color.Black;
            this.lblBoxesProgressive.LocationFloat = new DevExpress.Utils.PointFloat(314.0006F, 224.496F);
            this.lblBoxesProgressive.Multiline = true;
            this.lblBoxesProgressive.Name = "lblBoxesProgressive";
            this.lblBoxesProgressive.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblBoxesProgressive.SizeF = new System.Drawing.SizeF(538.0789F, 35.4541F);
            this.lblBoxesProgressive.StylePriority.UseBorders = false;
            this.lblBoxesProgressive.StylePriority.UseFont = false;
            this.lblBoxesProgressive.StylePriority.UseForeColor = false;
            this.lblBoxesProgressive.StylePriority.UseTextAlignment = false;
            this.lblBoxesProgressive.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblAuthorizationCode
            // 
            this.lblAuthorizationCode.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblAuthorizationCode.Dpi = 254F;
            this.lblAuthorizationCode.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblAuthorizationCode.ForeColor = System.Drawing.Color.Black;
            this.lblAuthorizationCode.LocationFloat = new DevExpress.Utils.PointFloat(314.0006F, 189.0417F);
            this.lblAuthorizationCode.Multiline = true;
            this.lblAuthorizationCode.Name = "lblAuthorizationCode";
            this.lblAuthorizationCode.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblAuthorizationCode.SizeF = new System.Drawing.SizeF(538.0789F, 35.45424F);
            this.lblAuthorizationCode.StylePriority.UseBorders = false;
            this.lblAuthorizationCode.StylePriority.UseFont = false;
            this.lblAuthorizationCode.StylePriority.UseForeColor = false;
            this.lblAuthorizationCode.StylePriority.UseTextAlignment = false;
            this.lblAuthorizationCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblStoreType
            // 
            this.lblStoreType.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblStoreType.Dpi = 254F;
            this.lblStoreType.Font = new DevExpress.Drawing.DXFont("Arial", 50F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblStoreType.ForeColor = System.Drawing.Color.Red;
            this.lblStoreType.LocationFloat = new DevExpress.Utils.PointFloat(852.0795F, 153.5875F);
            this.lblStoreType.Multiline = true;
            this.lblStoreType.Name = "lblStoreType";
            this.lblStoreType.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblStoreType.SizeF = new System.Drawing.SizeF(124.8284F, 141.8167F);
            this.lblStoreType.StylePriority.UseBorders = false;
            this.lblStoreType.StylePriority.UseFont = false;
            this.lblStoreType.StylePriority.UseForeColor = false;
            this.lblStoreType.StylePriority.UseTextAlignment = false;
            this.lblStoreType.Text = "T";
            this.lblStoreType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblDestinationStoreTel
            // 
            this.lblDestinationStoreTel.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDestinationStoreTel.Dpi = 254F;
            this.lblDestinationStoreTel.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DestinationStoreTel]")});
            this.lblDestinationStoreTel.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDestinationStoreTel.ForeColor = System.Drawing.Color.Black;
            this.lblDestinationStoreTel.LocationFloat = new DevExpress.Utils.PointFloat(314.0006F, 153.5875F);
            this.lblDestinationStoreTel.Multiline = true;
            this.lblDestinationStoreTel.Name = "lblDestinationStoreTel";
            this.lblDestinationStoreTel.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblDestinationStoreTel.SizeF = new System.Drawing.SizeF(538.0789F, 35.45421F);
            this.lblDestinationStoreTel.StylePriority.UseBorders = false;
            this.lblDestinationStoreTel.StylePriority.UseFont = false;
            this.lblDestinationStoreTel.StylePriority.UseForeColor = false;
            this.lblDestinationStoreTel.StylePriority.UseTextAlignment = false;
            this.lblDestinationStoreTel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDestStoreAddress2
            // 
            this.lblDestStoreAddress2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDestStoreAddress2.Dpi = 254F;
            this.lblDestStoreAddress2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DestStoreAddressLine2]")});
            this.lblDestStoreAddress2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDestStoreAddress2.ForeColor = System.Drawing.Color.Black;
            this.lblDestStoreAddress2.LocationFloat = new DevExpress.Utils.PointFloat(314.0006F, 118.1334F);
            this.lblDestStoreAddress2.Multiline = true;
            this.lblDestStoreAddress2.Name = "lblDestStoreAddress2";
            this.lblDestStoreAddress2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblDestStoreAddress2.SizeF = new System.Drawing.SizeF(662.9072F, 35.45415F);
            this.lblDestStoreAddress2.StylePriority.UseBorders = false;
            this.lblDestStoreAddress2.StylePriority.UseFont = false;
            this.lblDestStoreAddress2.StylePriority.UseForeColor = false;
            this.lblDestStoreAddress2.StylePriority.UseTextAlignment = false;
            this.lblDestStoreAddress2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDestStoreAddress1
            // 
            this.lblDestStoreAddress1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDestStoreAddress1.Dpi = 254F;
            this.lblDestStoreAddress1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DestStoreAddressLine1]")});
            this.lblDestStoreAddress1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDestStoreAddress1.ForeColor = System.Drawing.Color.Black;
            this.lblDestStoreAddress1.LocationFloat = new DevExpress.Utils.PointFloat(314.0006F, 82.67924F);
            this.lblDestStoreAddress1.Multiline = true;
            this.lblDestStoreAddress1.Name = "lblDestStoreAddress1";
            this.lblDestStoreAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblDestStoreAddress1.SizeF = new System.Drawing.SizeF(662.9072F, 35.45415F);
            this.lblDestStoreAddress1.StylePriority.UseBorders = false;
            this.lblDestStoreAddress1.StylePriority.UseFont = false;
            this.lblDestStoreAddress1.StylePriority.UseForeColor = false;
            this.lblDestStoreAddress1.StylePriority.UseTextAlignment = false;
            this.lblDestStoreAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblDestCompanyName
            // 
            this.lblDestCompanyName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblDestCompanyName.Dpi = 254F;
            this.lblDestCompanyName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[DestCompanyName]")});
            this.lblDestCompanyName.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblDestCompanyName.ForeColor = System.Drawing.Color.Black;
            this.lblDestCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(314.0006F, 47.22499F);
            this.lblDestCompanyName.Multiline = true;
            this.lblDestCompanyName.Name = "lblDestCompanyName";
            this.lblDestCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblDestCompanyName.SizeF = new System.Drawing.SizeF(662.9072F, 35.45417F);
            this.lblDestCompanyName.StylePriority.UseBorders = false;
            this.lblDestCompanyName.StylePriority.UseFont = false;
            this.lblDestCompanyName.StylePriority.UseForeColor = false;
            this.lblDestCompanyName.StylePriority.UseTextAlignment = false;
            this.lblDestCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblSourceStoreName
            // 
            this.lblSourceStoreName.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lblSourceStoreName.Dpi = 254F;
            this.lblSourceStoreName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SourceStoreName]")});
            this.lblSourceStoreName.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.lblSourceStoreName.ForeColor = System.Drawing.Color.Black;
            this.lblSourceStoreName.LocationFloat = new DevExpress.Utils.PointFloat(200.2297F, 11.77084F);
            this.lblSourceStoreName.Multiline = true;
            this.lblSourceStoreName.Name = "lblSourceStoreName";
            this.lblSourceStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.lblSourceStoreName.SizeF = new System.Drawing.SizeF(776.6782F, 35.45418F);
            this.lblSourceStoreName.StylePriority.UseBorders = false;
            this.lblSourceStoreName.StylePriority.UseFont = false;
            this.lblSourceStoreName.StylePriority.UseForeColor = false;
            this.lblSourceStoreName.StylePriority.UseTextAlignment = false;
            this.lblSourceStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel5.ForeColor = System.Drawing.Color.Red;
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(11.77084F, 259.9501F);
            this.xrLabel5.Multiline = true;
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(302.2297F, 35.45419F);
            this.xrLabel5.StylePriority.UseBorders = false;
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseForeColor = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Causale del reso:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel4.ForeColor = System.Drawing.Color.Red;
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(11.77084F, 224.4959F);
            this.xrLabel4.Multiline = true;
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(302.2297F, 35.45416F);
            this.xrLabel4.StylePriority.UseBorders = false;
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseForeColor = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Progressivo nr. colli:";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel3.ForeColor = System.Drawing.Color.Red;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(11.77084F, 189.0418F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(302.2297F, 35.45416F);
            this.xrLabel3.StylePriority.UseBorders = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseForeColor = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Nr. reclamo:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel2.ForeColor = System.Drawing.Color.Red;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(11.77084F, 47.22502F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(302.2297F, 35.45417F);
            this.xrLabel2.StylePriority.UseBorders = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "DESTINATARIO:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new DevExpress.Drawing.DXFont("Calibri", 8F, DevExpress.Drawing.DXFontStyle.Bold);
            this.xrLabel1.ForeColor = System.Drawing.Color.Red;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(11.77084F, 11.77084F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5F, 5F, 0F, 0F, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(188.4589F, 35.45417F);
            this.xrLabel1.StylePriority.UseBorders = false;
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseForeColor = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "MITTENTE:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 220F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 0F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // deliveryDocumentsReportDataSet1
            // 
            this.deliveryDocumentsReportDataSet1.DataSetName = "DeliveryDocumentsReportDataSet";
            this.deliveryDocumentsReportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // dDTPrintHeaderTableAdapter
            // 
            this.dDTPrintHeaderTableAdapter.ClearBeforeFill = true;
            // 
            // DDTLabelReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.deliveryDocumentsReportDataSet1});
            this.DataAdapter = this.dDTPrintHeaderTableAdapter;
            this.DataMember = "DDTPrintHeader";
            this.DataSource = this.deliveryDocumentsReportDataSet1;
            this.Dpi = 254F;
            this.Font = new DevExpress.Drawing.DXFont("Arial", 9.75F);
            this.Margins = new DevExpress.Drawing.DXMargins(50F, 44F, 220F, 0F);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 10;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 25F;
            this.Version = "21.2";
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentsReportDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
