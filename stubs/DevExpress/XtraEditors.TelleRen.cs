// Stand-in for DevExpress.XtraEditors (Windows Forms editors), which is not served: the members that
// 014 TelleRen calls and that XtraEditors.cs does not hold yet (own code, written from the callers).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        /// <summary>Whether the button takes the focus when clicked or tabbed to.</summary>
        public bool AllowFocus
        {
            get => TabStop;
            set { TabStop = value; SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public partial class CheckButton
    {
        public BorderStyles ButtonStyle { get; set; }
    }

    public partial class TextEdit
    {
        /// <summary>Raised when validation refuses the value the user entered.</summary>
        public event InvalidValueExceptionEventHandler InvalidValue;

        /// <summary>The text box the user types in.</summary>
        public TextBox MaskBox => TextBox;

        public void Select(int start, int length) => TextBox?.Select(start, length);

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            if (!e.Cancel)
                return;
            var args = new InvalidValueExceptionEventArgs(ErrorText, EditValue);
            InvalidValue?.Invoke(this, args);
            if (args.ExceptionMode == ExceptionMode.DisplayError && !string.IsNullOrEmpty(args.ErrorText))
                MessageBox.Show(args.ErrorText);
        }
    }

    public partial class LookUpEdit
    {
        public object GetColumnValue(LookUpColumnInfo column) => GetColumnValue(column.FieldName);
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The designer code brackets the settings of an editor with BeginInit/EndInit.</summary>
    public partial class RepositoryItem : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
