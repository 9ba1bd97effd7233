/*
 * Shows a small fixed-size dialog for a PDF held only as a byte array. Open writes the bytes to a
 * new file in the temp folder and hands that file to the shell. Save asks for a path and writes
 * the same bytes there. Close returns Cancel, and Escape triggers it. The array given to the
 * constructor is never changed; both actions write it as it is.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace TelleRen
{
    /// <summary>
    /// Preview of a report exported to PDF. There is no PDF renderer in the library: the form
    /// offers to open the document in the system's PDF viewer (from a temporary file) or to save it.
    /// </summary>
    public class PDFViewerForm : Form
    {
        private readonly byte[] pdf;

        public PDFViewerForm(byte[] pdf)
        {
            this.pdf = pdf;

            Text = Defaults.ProjectName;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(380, 60);

            Button open = new Button { Text = "Open", Location = new System.Drawing.Point(10, 12), Size = new System.Drawing.Size(110, 36) };
            Button save = new Button { Text = "Save", Location = new System.Drawing.Point(135, 12), Size = new System.Drawing.Size(110, 36) };
            // A button with a DialogResult closes a modal form with that result, so Close needs no
            // click handler.
            Button close = new Button { Text = "Close", Location = new System.Drawing.Point(260, 12), Size = new System.Drawing.Size(110, 36), DialogResult = DialogResult.Cancel };
            open.Click += (s, e) => OpenInViewer();
            save.Click += (s, e) => Save();
            Controls.AddRange(new Control[] { open, save, close });
            // Maps the Escape key to the Close button.
            CancelButton = close;
        }

        private void OpenInViewer()
        {
            try
            {
                // A new GUID in "N" format (32 hex digits, no hyphens) gives each Open its own
                // file, so a file already open in a viewer is not overwritten by a second click.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf");
                File.WriteAllBytes(file, pdf);
                // With a file path, Process.Start opens the file in the application associated
                // with .pdf. Failures such as a missing association end up in the catch below.
                Process.Start(file);
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
        }

        private void Save()
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "PDF (*.pdf)|*.pdf", DefaultExt = "pdf" })
            {
                // Cancelling the dialog writes nothing. WriteAllBytes replaces a file that already
                // exists at the chosen path.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    File.WriteAllBytes(dialog.FileName, pdf);
            }
        }
    }
}
