/*
 * Renders a PDF report from a saved XtraReport layout. LoadLayout reads the layout file, and
 * LoadData binds the data source, builds the document and exports it into a new stream.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.IO;

namespace ReportEngine
{
    public class XtraReportDocument : ReportDocument
    {
        XtraReport xtraReport;

        public XtraReportDocument() : base()
        {            
            xtraReport = new XtraReport();           
        }

        public override string FileExtension  
        {
            get { return "pdf"; }
        }


        public override void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName))
                throw new Exception("Cannot read Template file " + fileName);

            xtraReport.LoadLayout(fileName);            
        }

        public override MemoryStream LoadData()
        {
            // DataSource must be set before this call, since it is bound here.
            xtraReport.DataSource = DataSource;

            using (var printTool = new ReportPrintTool(xtraReport, false))
            {
                // The document is built while the print tool is alive; the returned stream belongs
                // to the caller.
                xtraReport.CreateDocument();
            }

            MemoryStream ms = new MemoryStream();
            xtraReport.ExportToPdf(ms);

            return ms;
        }
    }
}
