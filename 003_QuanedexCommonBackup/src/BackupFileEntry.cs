namespace Quanedex.Common.Backup
{
    using System;

    /// <summary>
    /// One file of an archive: its path relative to the archive root, size and last write time.
    /// </summary>
    public class BackupFileEntry
    {
        public BackupFileEntry(Uri fileName, long size, DateTime timestamp)
        {
            this.FileName = fileName;
            this.Size = size;
            this.Timestamp = timestamp;
        }

        public Uri FileName { get; private set; }

        public long Size { get; private set; }

        public DateTime Timestamp { get; private set; }
    }
}
