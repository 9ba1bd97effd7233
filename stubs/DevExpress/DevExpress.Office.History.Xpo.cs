// Stand-in for DevExpress.Office.History: only its namespace, which RenviRen/Countries.cs names in a using.
// (Put here by the XPO stand-in; the documents stand-in owns this namespace's types.)
namespace DevExpress.Office.History
{
    internal static class XpoUsingMarker { }
}
