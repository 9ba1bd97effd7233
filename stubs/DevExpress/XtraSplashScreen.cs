// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm: the wait form is shown as a plain modeless form
// over its parent while work runs; only the members the project's files use.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        public WaitForm() { ShowInTaskbar = false; StartPosition = FormStartPosition.CenterParent; FormBorderStyle = FormBorderStyle.None; }
        public virtual void SetCaption(string caption) => Text = caption;
        public virtual void SetDescription(string description) { }
    }

}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows an instance of the wait form type over the parent form (ShowWaitForm/CloseWaitForm).</summary>
    public class SplashScreenManager : System.ComponentModel.Component
    {
        readonly Form parent;
        readonly Type formType;
        Form form;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            parent = parentForm;
            formType = splashFormType;
        }

        public int ClosingDelay { get; set; }
        public bool IsSplashFormVisible => form != null && form.Visible;

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = (Form)Activator.CreateInstance(formType);
            if (parent != null && parent.Visible) form.Show(parent); else form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            if (form == null) return;
            form.Close();
            form.Dispose();
            form = null;
        }

    }
}
