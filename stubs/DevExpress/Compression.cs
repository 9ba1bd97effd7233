// Stand-in for DevExpress.Compression (zip archives), which is not served.
// Built over System.IO.Compression; only the members the project's files call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Zip = System.IO.Compression;

namespace DevExpress.Compression
{
    /// <summary>One entry of a zip archive: its name inside the archive and its bytes.</summary>
    public class ZipItem
    {
        readonly Func<byte[]> content;

        internal ZipItem(string name, Func<byte[]> content)
        {
            Name = name;
            this.content = content;
        }

        public string Name { get; }

        /// <summary>Writes the entry under the given folder, keeping its path inside the archive.</summary>
        public void Extract(string path)
        {
            string target = Path.Combine(path, Name.Replace('/', Path.DirectorySeparatorChar));
            string folder = Path.GetDirectoryName(target);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            if (Name.EndsWith("/")) return;
            File.WriteAllBytes(target, content());
        }

        internal byte[] GetBytes()
        {
            return content();
        }
    }

    public class ZipArchive : IDisposable, IEnumerable<ZipItem>
    {
        readonly List<ZipItem> items = new List<ZipItem>();

        public ZipItem AddByteArray(string name, byte[] content)
        {
            byte[] copy = (byte[])content.Clone();
            return Add(new ZipItem(name, () => copy));
        }

        public ZipItem AddStream(string name, Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            byte[] bytes = ms.ToArray();
            return Add(new ZipItem(name, () => bytes));
        }

        /// <summary>Adds the files of the folder and its subfolders, as they are now, under the given folder name in the archive.</summary>
        public void AddDirectory(string directoryName, string relativePath)
        {
            string root = Path.GetFullPath(directoryName).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
            {
                string inner = file.Substring(root.Length).Replace(Path.DirectorySeparatorChar, '/');
                string name = string.IsNullOrEmpty(relativePath) ? inner : relativePath.TrimEnd('/', '\\').Replace('\\', '/') + "/" + inner;
                string path = file;
                Add(new ZipItem(name, () => File.ReadAllBytes(path)));
            }
        }

        public void AddDirectory(string directoryName)
        {
            AddDirectory(directoryName, null);
        }

        ZipItem Add(ZipItem item)
        {
            items.Add(item);
            return item;
        }

        public void Save(Stream stream)
        {
            using (var zip = new Zip.ZipArchive(stream, Zip.ZipArchiveMode.Create, true))
            {
                foreach (var item in items)
                {
                    var entry = zip.CreateEntry(item.Name);
                    using (var es = entry.Open())
                    {
                        byte[] bytes = item.GetBytes();
                        es.Write(bytes, 0, bytes.Length);
                    }
                }
            }
        }

        public void Save(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                Save(fs);
        }

        public static ZipArchive Read(string fileName)
        {
            var archive = new ZipArchive();
            using (var zip = Zip.ZipFile.OpenRead(fileName))
            {
                foreach (var entry in zip.Entries)
                {
                    var ms = new MemoryStream();
                    using (var es = entry.Open())
                        es.CopyTo(ms);
                    byte[] bytes = ms.ToArray();
                    archive.items.Add(new ZipItem(entry.FullName, () => bytes));
                }
            }
            return archive;
        }

        public IEnumerator<ZipItem> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Empty in this stub, unlike the DevExpress archive, whose Dispose releases what the
        /// archive holds. Nothing is left to release here: Read copies every entry's bytes into
        /// memory and closes the file before it returns.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
