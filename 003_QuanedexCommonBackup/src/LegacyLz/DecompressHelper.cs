namespace Quanedex.Common.Backup.LegacyLz.DecompressHelper
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Passes reads on to the inner stream and closes it on dispose only when it owns it.
    /// </summary>
    public class StreamWrapper : Stream
    {
        private readonly Stream inner;
        private readonly bool ownsStream;

        public StreamWrapper(Stream inner, bool ownsStream)
        {
            this.inner = inner;
            this.ownsStream = ownsStream;
        }

        public override bool CanRead => this.inner.CanRead;
        public override bool CanSeek => this.inner.CanSeek;
        public override bool CanWrite => this.inner.CanWrite;
        public override long Length => this.inner.Length;

        public override long Position
        {
            get { return this.inner.Position; }
            set { this.inner.Position = value; }
        }

        public override void Flush() => this.inner.Flush();
        public override int Read(byte[] buffer, int offset, int count) => this.inner.Read(buffer, offset, count);
        public override long Seek(long offset, SeekOrigin origin) => this.inner.Seek(offset, origin);
        public override void SetLength(long value) => this.inner.SetLength(value);
        public override void Write(byte[] buffer, int offset, int count) => this.inner.Write(buffer, offset, count);

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.ownsStream)
                this.inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Writes each file of the archive below the root directory as its data is read, and passes
    /// the progress on.
    /// </summary>
    public class DecompressProgress : BackupProgress
    {
        private readonly Uri root;
        private readonly IBackupProgress progress;
        private readonly List<FileInfo> outputFiles = new List<FileInfo>();
        private FileStream current;
        private string currentPath;

        public DecompressProgress(Uri root, IBackupProgress progress)
        {
            this.root = root;
            this.progress = progress;
        }

        public IEnumerable<FileInfo> OutputFiles => this.outputFiles;

        public override void Init(int fileCount, long totalSize)
        {
            base.Init(fileCount, totalSize);
            if (this.progress != null && !this.progress.Initialized)
                this.progress.Init(fileCount, totalSize);
        }

        public override void ProcessingFile(Uri relativeFileName)
        {
            base.ProcessingFile(relativeFileName);
            this.currentPath = new Uri(this.root, relativeFileName).LocalPath;
            Directory.CreateDirectory(Path.GetDirectoryName(this.currentPath));
            this.current = new FileStream(this.currentPath, FileMode.Create, FileAccess.Write);
            if (this.progress != null)
                this.progress.ProcessingFile(relativeFileName);
        }

        public void DataRead(byte[] buffer, int count)
        {
            this.current.Write(buffer, 0, count);
        }

        public override void DataProcessed(long byteCount)
        {
            base.DataProcessed(byteCount);
            if (this.progress != null)
                this.progress.DataProcessed(byteCount);
        }

        public override void FileProcessed(BackupFileEntry fileEntry)
        {
            base.FileProcessed(fileEntry);
            this.current.Dispose();
            File.SetLastWriteTime(this.currentPath, fileEntry.Timestamp);
            this.outputFiles.Add(new FileInfo(this.currentPath));
            if (this.progress != null)
                this.progress.FileProcessed(fileEntry);
        }
    }

    /// <summary>
    /// Collects the entries of an archive without writing them.
    /// </summary>
    public class FileListProgress : BackupProgress
    {
        private readonly List<BackupFileEntry> fileEntries = new List<BackupFileEntry>();

        public IEnumerable<BackupFileEntry> FileEntries => this.fileEntries;

        public override void FileProcessed(BackupFileEntry fileEntry)
        {
            base.FileProcessed(fileEntry);
            this.fileEntries.Add(fileEntry);
        }
    }
}
