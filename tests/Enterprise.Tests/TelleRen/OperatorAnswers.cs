using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TelleRen;

namespace Enterprise.Tests.TelleRenTests
{
    /// <summary>
    /// Stands for the operator at the till: while it lives, each TelleRen message dialog (MessagesForm,
    /// shown modally when a setting can't be read) is read and closed, as pressing OK does.
    /// </summary>
    internal sealed class OperatorAnswers : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 20 };

        public readonly List<string> Messages = new List<string>();

        public OperatorAnswers()
        {
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.OfType<MessagesForm>().ToList())
                {
                    Messages.Add(string.Join(" ", Labels(form)));
                    form.Close();
                }
            };
            timer.Start();
        }

        private static IEnumerable<string> Labels(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is LabelControl)
                    yield return child.Text;
                foreach (var text in Labels(child))
                    yield return text;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
