using System.Drawing;
using System.Windows.Forms;

namespace BackOffice
{
    /// <summary>
    /// The wait form the screens' splash screen managers show during long loads.
    /// </summary>
    public class WaitForm1 : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitForm1()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(246, 73);
            Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
