// Stand-in for DevExpress.XtraReports.UI (reports), which is not served: the members that 014 TelleRen
// calls and that XtraReports.cs does not hold yet (own code, written from the callers).
namespace DevExpress.XtraReports.UI
{
    public partial class XRBarCode
    {
        public ValueSuppressType ProcessNullValues { get; set; }
    }

    public partial class ReportFooterBand
    {
        public bool PrintAtBottom { get; set; }
    }

    public partial class XtraReport
    {
        /// <summary>
        /// The data row being printed. The stand-in renders no data rows one by one, so no row is
        /// ever positioned and the answer is null, as before printing starts.
        /// </summary>
        public object GetCurrentRow() => null;
    }
}
