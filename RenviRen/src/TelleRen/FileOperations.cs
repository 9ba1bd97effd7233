/*
 * Packs a stream or byte array into a zip file through DevExpress.Compression, and compresses or
 * expands byte arrays in memory with raw Deflate, which has no zip or gzip header. Decompress
 * expects the same headerless format that Compress writes.
 */
using System;
using System.IO;
using System.IO.Compression;
using DevExpress.Compression;

namespace TelleRen
{
    public static class FileOperations
    {
        public static void ArchiveStream(MemoryStream memoryStreamFile)
        {
            // FileMode.Create overwrites any earlier archive at this fixed path on each call.
            using (Stream fs = new FileStream(@"C:\EVLEDEX\ArchiveStream.zip", FileMode.Create))
            {
                using (var archive = new ZipArchive())
                {
                    archive.AddStream("myStream", memoryStreamFile);
                    archive.Save(fs);
                }
            }
        }

        public static void ArchiveByteArray(Byte[] byteArrayFile)
        {

            // This relative path resolves against the process working directory.
            using (Stream fs = new FileStream(@"Documents\ArchiveByteArray.zip", FileMode.Create))
            {

                using (var archive = new ZipArchive())
                {
                    archive.AddByteArray("myByteArray", byteArrayFile);
                    archive.Save(fs);
                }
            }

        }

        public static byte[] Compress(byte[] data)
        {
            byte[] compressedBytes = null;

            try
            {
                using (var compressedStream = new MemoryStream())
                {
                    using (var zipStream = new DeflateStream(compressedStream, CompressionMode.Compress))
                    {
                        zipStream.Write(data, 0, data.Length);
                    }
                    // ToArray runs only after the DeflateStream is disposed, because disposing
                    // flushes the final compressed block; reading earlier would return truncated
                    // data.
                    compressedBytes = compressedStream.ToArray();
                }
            }  catch (Exception ex)             
            {
                // On failure, including null input, the error is logged and shown and null is
                // returned, so callers must check for null.
                ErrorHandling.HandleException(ex);
            }
            return compressedBytes;
        }

        public static byte[] Decompress(byte[] data)
        {
            byte[] decompressedBytes = null;

            try
            {
                using (var decompressedStream = new MemoryStream())
                {
                    using (var compressedStream = new MemoryStream(data))
                    {
                        using (var zipStream = new DeflateStream(compressedStream, CompressionMode.Decompress))
                        {
                            zipStream.CopyTo(decompressedStream);
                        }
                    }
                    // Reached only after the DeflateStream has been fully read and disposed, so
                    // the output is complete.
                    decompressedBytes = decompressedStream.ToArray();
                }
            }
            catch (Exception ex)
            {
                ErrorHandling.HandleException(ex);
            }
            return decompressedBytes;
        }

    }
}
