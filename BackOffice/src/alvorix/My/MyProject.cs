// The My namespace members the Visual Basic compiler generated for this program (My.Application, My.Computer,
// My.Forms), which a C# build does not.
namespace alvorix.My
{
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal static class MyProject
    {
        private static readonly MyApplication application = new MyApplication();
        private static readonly global::Microsoft.VisualBasic.Devices.Computer computer = new global::Microsoft.VisualBasic.Devices.Computer();
        private static readonly MyForms forms = new MyForms();

        internal static MyApplication Application
        {
            get { return application; }
        }

        internal static global::Microsoft.VisualBasic.Devices.Computer Computer
        {
            get { return computer; }
        }

        internal static MyForms Forms
        {
            get { return forms; }
        }

        internal sealed class MyForms
        {
            private frmBackofficeMain m_frmBackofficeMain;

            /// <summary>The form's default instance: made when first asked for, and again once it has been disposed.</summary>
            public frmBackofficeMain frmBackofficeMain
            {
                get
                {
                    if (m_frmBackofficeMain == null || m_frmBackofficeMain.IsDisposed)
                        m_frmBackofficeMain = new frmBackofficeMain();
                    return m_frmBackofficeMain;
                }
                set { m_frmBackofficeMain = value; }
            }
        }
    }
}
