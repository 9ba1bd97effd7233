// Stand-in for DevExpress.XtraEditors members that 011 BackOffice's designer code calls and the Windows Forms stand-in lacks.
namespace DevExpress.XtraEditors.Controls
{
    public partial class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width, string caption) : this(fieldName, caption, width) { }
    }
}
