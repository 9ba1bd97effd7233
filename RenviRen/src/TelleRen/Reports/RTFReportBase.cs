/*
 * Wraps a DevExpress rich-edit control, parented to a Form created with it, as an RTF report that
 * subclasses fill with data. The RTF layout comes either from an attachment or from the layout
 * stored for the default store. LoadData then binds data through the abstract SetDataSource, and
 * the result can be printed, previewed, exported to PDF or mail-merged.
 */
using System;
using System.IO;
using System.Windows.Forms;

using TelleRen.ErrorLogger;
using TelleRen.Properties;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;

namespace TelleRen.Reports
{
    public abstract class RTFReportBase : ReportBase
    {
        public RichEditControl Report;
        Form form;
        protected abstract void SetDataSource();

        protected RTFReportBase()
        {
            CreateNewReport();
        }

        void CreateNewReport()
        {
            Report = new RichEditControl();
            form = new Form();
            Report.Parent = form;
        }

        protected RTFReportBase(RenviRen.Attachments attachment, string reportConnectionString)
        {
            this.ReportConnectionString = reportConnectionString;

            CreateNewReport();
            // The attachment's own layout takes precedence, and the stored layout is loaded only
            // when the attachment has no LayoutId.
            if (attachment.LayoutId != null) Report.LoadDocument(attachment.LayoutId.Layout, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
            else LoadLayout();
        }

        protected virtual void LoadData()
        {
            LoadLayout();
            SetDataSource();

        }

        protected void LoadLayout()
        {
            MemoryStream st = GetLayout(Defaults.StoreId).LayoutStream;
            // A missing layout stream stops the report with an exception carrying the resource
            // message, rather than leaving the document empty.
            if (st == null) throw new Exception(Resources.GeneralLayoutNotLoaded);
            Report.LoadDocument(st, DevExpress.XtraRichEdit.DocumentFormat.Rtf);
        }

        public void Print()
        {
            Report.Print();
        }

        public void ShowPrintDialog()
        {
            Report.ShowPrintDialog();
        }

        public void ShowPreview()
        {
            Report.ShowPrintPreview();
        }

        public override MemoryStream ExportToPdf()
        {
            MemoryStream ms = new MemoryStream();
            Report.ExportToPdf(ms);

            return ms;
        }

        public void MailMerge(System.Collections.ArrayList dataSource)
        {
            try
            {
                Report.Options.MailMerge.DataSource = dataSource;
                Report.Options.MailMerge.ViewMergedData = true;
            }
            catch (Exception ex)
            {
                // Failures go to the error handler and are not rethrown, so callers can't tell
                // whether the merge source was set.
                ErrorHandling.HandleException(ex);
            }
        }
    }
}
