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
        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }

    public class ProgressPanel : Panel
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceCaption { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject AppearanceDescription { get; } = new DevExpress.Utils.AppearanceObject();
        public bool ShowDescription { get; set; } = true;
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

        public void SetWaitFormCaption(string caption) => (form as DevExpress.XtraWaitForm.WaitForm)?.SetCaption(caption);
        public void SetWaitFormDescription(string description) => (form as DevExpress.XtraWaitForm.WaitForm)?.SetDescription(description);
    }
}
