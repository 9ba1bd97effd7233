/*
 * ReportManager turns a report type code and a layout resource name into a PDF. ExportToPdf loads
 * the saved layout for the current store through the base class's GetLayout, binds a data source
 * object chosen from the type code by SetDataSource, and exports the result into a memory stream.
 * The data sources are new instances created on every call, so the layout supplies the structure
 * the report binds against. The type code and resource name are fixed at construction and exposed
 * to the base class through the overridden properties.
 */
using DevExpress.Xpo;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using TelleRen.DataSources;
using TelleRen.DataSources.ReportSourceTableAdapters;
using RenviRen;

namespace TelleRen.Reports
{
    public class ReportManager : ReportBase
    {
        /// <summary>
        /// Type code given at construction; SetDataSource switches on it and the base class reads
        /// it through ReportType.
        /// </summary>
        private string mReportType;

        /// <summary>
        /// Resource name given at construction, returned unchanged by the ReportResourceName
        /// override.
        /// </summary>
        private string mReportResourceName;

        protected override string ReportResourceName
        {
            get { return mReportResourceName; }
        }

        protected override string ReportType
        {
            get { return mReportType; }
        }

        public ReportManager(string reportType, string reportResourceName) : base()
        {
            mReportType = reportType;
            mReportResourceName = reportResourceName;
        }

        /// <summary>
        /// Same as the two-argument constructor, but it also stores the connection string in the
        /// base class's ReportConnectionString property.
        /// </summary>
        public ReportManager(string reportType, string reportResourceName, string reportConnectionString) : base()
        {
            mReportType = reportType;
            mReportResourceName = reportResourceName;
            this.ReportConnectionString = reportConnectionString;
        }

        public override System.IO.MemoryStream ExportToPdf()
        {
            // The layout is loaded before the data source is assigned, so the source is bound to
            // the bindings that the stored layout defines.
            XtraReport report = new XtraReport();
            report.LoadLayout(GetLayout(Defaults.StoreId).LayoutStream);
            report.DataSource = SetDataSource();
            // The stream is handed back open after the export, and the caller owns it.
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            report.ExportToPdf(ms);
            return ms;
        }

        /// <summary>
        /// Maps a type code to a data source object, and several codes share one source: "DDT" and
        /// "SHI" both give DeliveryDocumentsReportDataSet, "EG" and "EGS" give
        /// EntranceGoodsReportDataSet, and "WO" and "WOQ" give an order details collection. An
        /// unknown code returns null, leaving the report with no data source.
        /// </summary>
        public object SetDataSource()
        {
            switch (mReportType)
            {
                case "INV":
                    return new ReservationsDataSet();

                case "DDT":
                case "SHI":
                    return new DeliveryDocumentsReportDataSet();

                case "EG":
                case "EGS":
                    return new EntranceGoodsReportDataSet();

                case "SPO":
                    return new OrdersDataSet();

                case "STO":
                    return new StoreOrderReportDataSet();

                case "SNS":
                    // The agreement and conformity cases return a one-element array, so the layout
                    // binds to exactly one default record.
                    SensitiveDataAgreementReport.SensitiveDataDataSource[] sensitiveDataSources = new SensitiveDataAgreementReport.SensitiveDataDataSource[1];
                    sensitiveDataSources[0] = new SensitiveDataAgreementReport.SensitiveDataDataSource();
                    return sensitiveDataSources;

                case "CNF":
                    ConformityReport.ConformityDataSource[] sources = new ConformityReport.ConformityDataSource[1];
                    sources[0] = new ConformityReport.ConformityDataSource(null, null);
                    return sources;

                case "MRK":
                    MarketingAgreementReport.MarketingAgreementDataSource[] marketingSources = new MarketingAgreementReport.MarketingAgreementDataSource[1];
                    marketingSources[0] = new MarketingAgreementReport.MarketingAgreementDataSource();
                    return marketingSources;

                case "CLR":
                    // An XPCollection built from a type alone uses XPO's default session.
                    XPCollection clinicalStatuses = new XPCollection(typeof(ClinicalStatus));
                    return clinicalStatuses;

                case "GLR":
                    XPCollection glassesReceipts = new XPCollection(typeof(ClinicalStatus));
                    return glassesReceipts;

                case "WO":
                case "WOQ":
                    XPCollection workOrders = new XPCollection(typeof(OrderDetails));
                    return workOrders;

                case "INVDDT":
                    return new InvoicingDataSet();

                case "LBL01":
                    return new LabelsDataSet();

                default:
                    return null;
            }
        }
    }
}
