// Stand-in for DevExpress.XtraPrinting.IPrintable, needed by the grid stand-in (a grid is handed to a print link).
// The documents stand-in holds the same empty interface: where both are merged, one copy stays.
namespace DevExpress.XtraPrinting
{
    /// <summary>A control or component that a print link can print.</summary>
    public interface IPrintable
    {
    }
}
