// Stand-in for Telerik's zip classes (Telerik.Windows.Zip): they hand on to System.IO.Compression, which does the real work.
using System;
using System.IO;
using System.Text;
using Compression = System.IO.Compression;

namespace Telerik.Windows.Zip
{
    /// <summary>The values match System.IO.Compression.ZipArchiveMode's.</summary>
    public enum ZipArchiveMode
    {
        Read,
        Create
    }

    public partial class ZipArchive : IDisposable
    {
        private readonly Compression.ZipArchive m_archive;

        /// <summary>Opens an archive for reading.</summary>
        public ZipArchive(Stream stream)
            : this(stream, ZipArchiveMode.Read, false, null)
        {
        }

        public ZipArchive(Stream stream, ZipArchiveMode mode, bool leaveOpen, Encoding entryNameEncoding)
        {
            m_archive = new Compression.ZipArchive(stream, (Compression.ZipArchiveMode)mode, leaveOpen, entryNameEncoding);
        }

        /// <summary>Null when the archive has no entry of that name.</summary>
        public ZipArchiveEntry GetEntry(string entryName)
        {
            var entry = m_archive.GetEntry(entryName);
            return entry == null ? null : new ZipArchiveEntry(entry);
        }

        public ZipArchiveEntry CreateEntry(string entryName)
        {
            return new ZipArchiveEntry(m_archive.CreateEntry(entryName));
        }

        public void Dispose()
        {
            m_archive.Dispose();
        }
    }

    public partial class ZipArchiveEntry : IDisposable
    {
        private readonly Compression.ZipArchiveEntry m_entry;

        internal ZipArchiveEntry(Compression.ZipArchiveEntry entry)
        {
            m_entry = entry;
        }

        public Stream Open()
        {
            return m_entry.Open();
        }

        /// <summary>Nothing to release: the stream from Open is closed by its user, the rest by the archive.</summary>
        public void Dispose()
        {
        }
    }
}
