/*
 * Acts as the progress sink of a decompressor. ProcessingFile creates the target file below root,
 * DataRead appends bytes to it, and FileProcessed closes it, sets its write time and records it in
 * OutputFiles. Each call is also passed to the optional inner progress; per file they must come in
 * that order.
 */
namespace Quanedex.Common.Backup.LegacyLz.DecompressHelper
{
    using System;
    using System.Collections.Generic;
    using System.IO;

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
            // Passed on only when the inner progress is not yet initialized, so totals it already
            // holds are kept.
            if (this.progress != null && !this.progress.Initialized)
                this.progress.Init(fileCount, totalSize);
        }

        public override void ProcessingFile(Uri relativeFileName)
        {
            base.ProcessingFile(relativeFileName);
            this.currentPath = new Uri(this.root, relativeFileName).LocalPath;
            Directory.CreateDirectory(Path.GetDirectoryName(this.currentPath));
            // FileMode.Create overwrites a file already at that path.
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
            // Set after Dispose, so no write left pending at close can change the time afterwards.
            File.SetLastWriteTime(this.currentPath, fileEntry.Timestamp);
            this.outputFiles.Add(new FileInfo(this.currentPath));
            if (this.progress != null)
                this.progress.FileProcessed(fileEntry);
        }
    }
}
