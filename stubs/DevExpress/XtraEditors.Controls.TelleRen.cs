// Stand-in for DevExpress.XtraEditors (Windows Forms editors), which is not served: the members that
// 014 TelleRen calls and that XtraEditors.cs does not hold yet (own code, written from the callers).
using System;

namespace DevExpress.XtraEditors.Controls
{
    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value)
        {
            ErrorText = errorText;
            Value = value;
        }

        public string ErrorText { get; set; }
        public object Value { get; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}

namespace DevExpress.XtraEditors.Controls
{
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
    }

    public partial class RadioGroupItem
    {
        public RadioGroupItem(object value, string description, bool enabled, object tag, string name) : this(value, description, enabled)
        {
            Tag = tag;
            Name = name;
        }

        public object Tag { get; set; }
        public string Name { get; set; }
    }

    public partial class RadioGroupItemCollection
    {
        /// <summary>The index of the first item holding the value, or -1.</summary>
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < List.Count; i++)
                if (Equals(this[i].Value, value))
                    return i;
            return -1;
        }
    }
}
