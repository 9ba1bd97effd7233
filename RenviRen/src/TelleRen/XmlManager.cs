/*
 * Converts objects of type T to and from XML bytes with XmlSerializer. Serialize writes through a
 * StringWriter and returns the text as UTF-8 bytes. Deserialize reads the bytes through an
 * XmlReader that ignores DTDs and resolves no external resources, and it returns default(T)
 * instead of throwing on bad input.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;


namespace TelleRen
{
    public static class XmlManager<T>
    {
        public static byte[] Serialize(T obj)
        {
            return Serialize(obj, EncodingType.Utf8);
        }

        public static byte[] Serialize(T obj, EncodingType encodingType)
        {
            var stringWriter = GetStringWriter(encodingType);
            XmlWriter writer = null;

            try
            {
                writer = XmlWriter.Create(stringWriter);
                var xmlSerializer = new XmlSerializer(typeof(T));
                xmlSerializer.Serialize(writer, obj);
                // The bytes are UTF-8 whichever EncodingType is chosen; the type only changes
                // which encoding the writer reports in the XML declaration.
                return Encoding.UTF8.GetBytes(stringWriter.ToString());
            }
            finally
            {
                if (writer != null) writer.Close();

                stringWriter.Close();
            }
        }

        private static TextWriter GetStringWriter(EncodingType encodingType)
        {
            switch (encodingType)
            {
                case EncodingType.Utf8:
                    return new Utf8StringWriter();

                default:
                    return new StringWriter();
            }
        }

        public static T Deserialize(byte[] obj)
        {
            StreamReader reader = null;
            try
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                reader = new StreamReader(new MemoryStream(obj));
                var xmlReaderSettings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (var xmlReader = XmlReader.Create(reader, xmlReaderSettings))
                {
                    return (T)xmlSerializer.Deserialize(xmlReader);
                }
            }
            catch (Exception ex)
            {
                // Any parse or type error becomes default(T), which is null for reference types,
                // so a failure shows up only as that result.
                return default(T);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        public enum EncodingType
        {
            Utf8,
            Default
        }

        /// <summary>
        /// StringWriter reports UTF-16, and XmlWriter copies that into the declaration. Overriding
        /// Encoding makes the declaration say utf-8, and false leaves out the byte order mark.
        /// </summary>
        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding
            {
                get { return new UTF8Encoding(false); }
            }
        }
    }
}
