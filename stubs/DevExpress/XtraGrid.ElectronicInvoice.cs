// Stand-in for DevExpress.XtraGrid: the members 009_ElectronicInvoice's GridForm uses beyond XtraGrid.cs
// (the views of the grid, printing it, exporting it to an xlsx stream, AllowExpandEmptyDetails).
using System.IO;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : IPrintable
    {
        /// <summary>The views the grid holds (its main view among them).</summary>
        public ViewRepositoryCollection Views => ViewCollection;

        /// <summary>Writes what ExportToXlsx(string) writes into the stream.</summary>
        public void ExportToXlsx(Stream stream)
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            try
            {
                ExportToXlsx(file);
                using (FileStream source = File.OpenRead(file)) source.CopyTo(stream);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
    }
}
