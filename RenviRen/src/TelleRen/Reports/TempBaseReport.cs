/*
 * Base for documents built in a RichEditControl hosted on a hidden Form. Subclasses supply the
 * layout and the data, MailMerge binds a list of records, and the class exports to PDF, previews
 * or prints. It either opens its own XPO data layer or uses a caller's UnitOfWork, and Dispose
 * releases only what it created.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraRichEdit;
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace TelleRen.Reports
{
    public abstract class TempBaseReport : IDisposable
    {
        protected RichEditControl report;
        protected UnitOfWork unitOfWork;

        private Form form;
        private IDataLayer ownedDataLayer;
        protected TempBaseReport()
        {
            // SchemaAlreadyExists makes the layer work against the existing database without
            // creating tables.
            IDataLayer dataLayer = XpoDefault.GetDataLayer(Defaults.ConnectionString, AutoCreateOption.SchemaAlreadyExists);
            unitOfWork = new UnitOfWork(dataLayer);
            ownedDataLayer = dataLayer;
            InitalizeReport();
        }

        protected TempBaseReport(UnitOfWork unitOfWork)
        {
            this.unitOfWork = unitOfWork;
            InitalizeReport();
        }

        private void InitalizeReport()
        {
            form = new Form();
            report = new RichEditControl();

            report.Parent = form;
            // LoadLayout is called from the base constructor, so a subclass override runs before
            // the subclass constructor body and cannot rely on that subclass's own fields.
            LoadLayout();
        }

        protected abstract void LoadLayout();

        protected void MailMerge(ArrayList dataSource)
        {
            report.Options.MailMerge.DataSource = dataSource;
            // ViewMergedData makes the control show the record values instead of the merge field
            // names.
            report.Options.MailMerge.ViewMergedData = true;
        }

        protected abstract void LoadData();

        public void ExportToPdf(MemoryStream stream)
        {
            report.ExportToPdf(stream);
        }

        public void ShowPrintPreview()
        {
            report.ShowPrintPreview();
        }

        public void Print()
        {
            report.Print();
        }

        public void Dispose()
        {
            // A borrowed UnitOfWork is left to its owner. Only a layer created here is disposed,
            // and clearing ownedDataLayer makes a second Dispose skip this step.
            if (ownedDataLayer != null)
            {
                unitOfWork.Dispose();
                IDisposable disposableLayer = ownedDataLayer as IDisposable;
                if (disposableLayer != null)
                    disposableLayer.Dispose();
                ownedDataLayer = null;
            }
            // Disposing the form also disposes the RichEditControl parented to it.
            if (form != null)
                form.Dispose();
        }
    }
}
