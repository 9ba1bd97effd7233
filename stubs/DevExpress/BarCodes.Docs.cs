// Stand-in for DevExpress.BarCodes (a barcode image generator), which is not served.
// No barcode renderer is rebuilt: the image is a plain bitmap showing the code text. Only the members the project's files call.
using System.Drawing;
using DevExpress.Drawing;

namespace DevExpress.BarCodes
{
    public enum Symbology { Code128, EAN13, QRCode }

    public class Code128Options
    {
        public bool ShowCodeText { get; set; } = true;
    }

    public class BarCodeOptions
    {
        public Code128Options Code128 { get; } = new Code128Options();
    }

    public class BarCode
    {
        public Symbology Symbology { get; set; }
        public string CodeText { get; set; }
        public byte[] CodeBinaryData { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public float RotationAngle { get; set; }
        public float DpiX { get; set; } = 96;
        public float DpiY { get; set; } = 96;
        public BarCodeOptions Options { get; } = new BarCodeOptions();

        public DXBitmap BarCodeImage
        {
            get
            {
                string text = CodeText ?? string.Empty;
                var bitmap = new Bitmap(System.Math.Max(60, 10 * text.Length + 20), 40);
                using (var g = Graphics.FromImage(bitmap))
                using (var brush = new SolidBrush(ForeColor))
                using (var font = new Font(FontFamily.GenericMonospace, 10F))
                {
                    g.Clear(BackColor);
                    if (Options.Code128.ShowCodeText) g.DrawString(text, font, brush, 10, 12);
                }
                return new DXBitmap(bitmap);
            }
        }
    }
}
