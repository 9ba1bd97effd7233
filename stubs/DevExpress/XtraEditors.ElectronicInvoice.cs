// Stand-in for DevExpress.XtraEditors: the member 009_ElectronicInvoice's export screen sets beyond XtraEditors.cs.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButton
    {
        /// <summary>The tooltip of the button (kept; not shown).</summary>
        public SuperToolTip SuperTip { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
