// Stand-in for DevExpress.Xpo members that BackOffice's designer code calls and the XPO stand-in lacks.
namespace DevExpress.Xpo
{
    /// <summary>The designer code initializes a unit of work like its other components: nothing to do here.</summary>
    public partial class Session : System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
