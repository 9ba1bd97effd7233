// Stand-in for DevExpress XPO's metadata (DevExpress.Xpo.Metadata, .Metadata.Helpers): the value converters that
// the persistent classes name in [ValueConverter] (an image kept as the bytes of its PNG). Own code written from the callers.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace DevExpress.Xpo.Metadata
{
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
    }

    public class ImageValueConverter : ValueConverter
    {
        public override Type StorageType { get { return typeof(byte[]); } }

        public override object ConvertToStorageType(object value)
        {
            var image = value as Image;
            if (image == null) return null;
            using (var ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        public override object ConvertFromStorageType(object value)
        {
            var bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}

namespace DevExpress.Xpo.Metadata.Helpers
{
    /// <summary>Marks the namespace that the model's files name in their usings.</summary>
    internal static class NamespaceMarker { }
}
