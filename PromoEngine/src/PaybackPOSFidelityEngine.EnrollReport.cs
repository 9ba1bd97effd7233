using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit;
using PromoEngine.Properties;
using System.IO;
using System.Windows.Forms;

namespace PromoEngine
{
    // GetEnrollReportStream, moved here from PaybackPOSFidelityEngine.cs: it needs the XtraRichEdit stand-in.
    public partial class PaybackPOSFidelityEngine
    {
        /// <summary>
        /// Prepare a PDF report from the enrollRequest
        /// Returns a stream holding the PDF document
        /// </summary>
        public static MemoryStream GetEnrollReportStream(EnrollRequest enrollRequest)
        {
            MemoryStream stream = new MemoryStream();
            using (Form frm = new Form())
            {
                var richEditControl = new RichEditControl { Parent = frm };

                string rtfString = Resources.EnrollmentReport;

                MemoryStream memStream = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(rtfString));
                richEditControl.LoadDocument(memStream, DocumentFormat.Rtf);

                richEditControl.Options.MailMerge.DataSource = new EnrollReportData(enrollRequest);
                richEditControl.Options.MailMerge.ViewMergedData = true;

                richEditControl.ExportToPdf(stream);

                return stream;
            }
        }
    }
}
