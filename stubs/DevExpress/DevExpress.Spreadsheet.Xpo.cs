// Stand-in for DevExpress.Spreadsheet: only its namespace, which RenviRen/CountryVats.cs names in a using.
// (Put here by the XPO stand-in; the documents stand-in owns this namespace's types.)
namespace DevExpress.Spreadsheet
{
    internal static class XpoUsingMarker { }
}
