/*
 * Wraps a DevExpress XtraReport for the reports that derive from it, loading a stored layout and
 * then letting each subclass bind its data. LoadData runs LoadLayout first and SetDataSource
 * second, so subclasses can rely on the bands and controls being present. The print, preview,
 * PDF-export and designer methods each open their own tool over the same Report.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Configuration;
using DevExpress.XtraReports.UI;
using System;
using System.IO;
using System.Windows.Forms;

namespace TelleRen.Reports
{
    public abstract class XtraReportBase: ReportBase
    {
        public XtraReport Report;
        protected abstract void SetDataSource();
        protected XtraReportBase()
        {
            Report = new XtraReport();
            // This static setting lets layouts saved in CodeDom form be read; it is set before any
            // layout is loaded.
            Settings.Default.AllowCodeDomLayoutDeserialization = true;
        }

        protected virtual void LoadData()
        {
            LoadLayout();
            SetDataSource();
        }

        protected void LoadLayout()
        {
            var layout = GetLayout(Defaults.StoreId);
            var ms = layout.LayoutStream;
            // A missing layout stream stops construction with an exception rather than leaving an
            // empty report.
            if (ms == null)
                throw new Exception(Properties.Resources.GeneralLayoutNotLoaded);
            Report.LoadLayout(ms);
        }

        public void Print()
        {
            using (var printTool = new ReportPrintTool(Report, false))
            {
                printTool.Print();
            }
        }

        public void Print(string printerName)
        {
            using (var printTool = new ReportPrintTool(Report, false))
            {
                printTool.Print(printerName);
            }
        }

        public void ShowPrintDialog()
        {
            using (var printTool = new ReportPrintTool(Report, false))
            {
                printTool.PrintDialog();
            }
        }

        public string PrintDialog()
        {
            using (var printTool = new ReportPrintTool(Report, false))
            {
                var result = printTool.PrintDialog();
                // A cancelled or closed dialog gives a null or false result, so callers get an
                // empty string instead of a printer name.
                if (result != true) return string.Empty;

                return printTool.PrinterSettings.PrinterName;
            }
        }

        public void ShowPreview()
        {
            // The preview shows the report's PDF bytes rather than the live report.
            using(var pdfViewerForm = new PDFViewerForm(GetBuffer(Report)))
            {
                DialogResult res = pdfViewerForm.ShowDialog();
            }
        }

        public override MemoryStream ExportToPdf()
        {
            MemoryStream ms = new MemoryStream();
            Report.ExportToPdf(ms);
            return ms;
        }

        public void EditReport()
        {
            using (var rd = new ReportDesignTool(Report))
            {
                rd.ShowDesignerDialog();
            }
        }

        private byte[] GetBuffer(XtraReport report)
        {
            using (MemoryStream mem = new MemoryStream())
            {
                report.ExportToPdf(mem);
                // ToArray copies the whole buffer whatever the stream's position is, so no rewind
                // is needed.
                return mem.ToArray();
            }
        }
    }
}
