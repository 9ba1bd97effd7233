/*
 * Turns stored picture bytes into small JPEG thumbnails. ConvertJPGToICO decodes the bytes,
 * ResizeImage scales the picture to fit 150 by 150 pixels through ResizeKeepAspect, and the result
 * is re-encoded as JPEG. The other two methods convert between Image objects and byte arrays.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;

namespace PromoEngine
{
    public static class Images
    {
        public static byte[] ConvertJPGToICO(object picture)
        {
            // A database null yields an empty array, while any other value that is not a byte[]
            // fails the cast below.
            if (picture is DBNull)
                return new byte[0];


            byte[] bytes = (byte[])picture;

            using (var ms = new MemoryStream(bytes))
            using (Image image = Image.FromStream(ms, true, true))
            using (Image thumb = ResizeImage(image))
            {
                MemoryStream stream = new MemoryStream();
                thumb.Save(stream, ImageFormat.Jpeg);
                byte[] byteArray = new byte[stream.Length];

                byteArray = stream.ToArray();
                return byteArray;
            }
        }
        public static System.Drawing.Size ResizeKeepAspect(System.Drawing.Size src, int maxWidth, int maxHeight)
        {
            // Takes the smaller scale factor so both sides fit, and small images are enlarged too:
            // 600x300 gives min(0.25, 0.5) = 0.25, so 150x75, and 100x50 gives 1.5, so 150x75 as
            // well.
            decimal ratio = Math.Min(maxWidth / (decimal)src.Width, maxHeight / (decimal)src.Height);
            return new System.Drawing.Size((int)Math.Round(src.Width * ratio), (int)Math.Round(src.Height * ratio));
        }

        public static Image ResizeImage(Image imgToResize)
        {
            var size = ResizeKeepAspect(imgToResize.Size, 150, 150);

            Bitmap b = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(b))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(imgToResize, 0, 0, size.Width, size.Height);
            }
            return b;
        }

        public static byte[] ImageToByteArray(Image imageIn)
        {
            MemoryStream ms = new MemoryStream();

            imageIn.Save(ms, ImageFormat.Jpeg);
            return ms.ToArray();
        }

        public static Image ImageFromByteArray(byte[] byteArrayIn)
        {
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return Image.FromStream(ms);
        }
    }
}
