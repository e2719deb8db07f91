// Adapter for the old SharpCompress archive API (SharpCompress.Archive) that 006 FenbeVia calls; the
// served SharpCompress 0.34.2 does the reading. The format is found from the content, as before.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpCompress.Common;

namespace SharpCompress.Archive
{
    public static class ArchiveFactory
    {
        public static IArchive Open(string filePath)
        {
            return new ArchiveAdapter(SharpCompress.Archives.ArchiveFactory.Open(filePath));
        }
    }

    public interface IArchive : IDisposable
    {
        IEnumerable<IArchiveEntry> Entries { get; }
    }

    public interface IArchiveEntry
    {
        /// <summary>The entry's path with backslashes and without a trailing separator.</summary>
        string FilePath { get; }
        bool IsDirectory { get; }
        void WriteToDirectory(string directory, ExtractOptions options);
        void WriteToFile(string filePath, ExtractOptions options);
    }

    internal class ArchiveAdapter : IArchive
    {
        private readonly SharpCompress.Archives.IArchive archive;

        internal ArchiveAdapter(SharpCompress.Archives.IArchive archive)
        {
            this.archive = archive;
        }

        public IEnumerable<IArchiveEntry> Entries
        {
            get { return archive.Entries.Select(x => new EntryAdapter(x)); }
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }

    internal class EntryAdapter : IArchiveEntry
    {
        private readonly SharpCompress.Archives.IArchiveEntry entry;

        internal EntryAdapter(SharpCompress.Archives.IArchiveEntry entry)
        {
            this.entry = entry;
        }

        public string FilePath
        {
            get { return entry.Key.Replace('/', '\\').TrimEnd('\\'); }
        }

        public bool IsDirectory
        {
            get { return entry.IsDirectory; }
        }

        public void WriteToDirectory(string directory, ExtractOptions options)
        {
            var target = Path.Combine(directory, (options & ExtractOptions.ExtractFullPath) != 0 ? FilePath : Path.GetFileName(FilePath));
            if (IsDirectory)
            {
                Directory.CreateDirectory(target);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            WriteToFile(target, options);
        }

        public void WriteToFile(string filePath, ExtractOptions options)
        {
            // Without Overwrite, an existing file is left as it is and nothing is written. The old
            // SharpCompress opened the target with FileMode.CreateNew in that case, so it threw an
            // IOException.
            if ((options & ExtractOptions.Overwrite) == 0 && File.Exists(filePath))
                return;
            using (var source = entry.OpenEntryStream())
            using (var target = File.Create(filePath))
                source.CopyTo(target);
        }
    }
}

namespace SharpCompress.Common
{
    [Flags]
    public enum ExtractOptions
    {
        None = 0,
        Overwrite = 1,
        ExtractFullPath = 2
    }
}
