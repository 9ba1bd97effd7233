// Stand-in for DevExpress.Drawing, which is not served: the members that 014 TelleRen calls and that
// Drawing.cs does not hold yet (own code, written from the callers).
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Drawing
{
    public partial class DXBitmap
    {
        public void Save(Stream stream, ImageFormat format) => Image.Save(stream, format);
    }
}
