/*
 * Tracks progress of a backup run and raises events when the percentage or the current file
 * changes. Init sets the totals and clears the counters, then ProcessingFile, FileProcessed and
 * DataProcessed advance the state. Reset clears everything, including Initialized, and raises no
 * event.
 */
namespace Quanedex.Common.Backup
{
    using System;

    /// <summary>
    /// Counts processed files and bytes. Percent follows the bytes when the total size is known,
    /// else the files; without either it is NaN (progress cannot be measured).
    /// </summary>
    public class BackupProgress : IBackupProgress
    {
        private int fileCount;
        private long totalSize;
        private int filesProcessed;
        private long bytesProcessed;

        public event EventHandler PercentChanged;

        public event EventHandler FileNameChanged;

        public bool Initialized { get; private set; }

        public Uri FileName { get; private set; }

        public double Percent
        {
            get
            {
                // Byte progress is capped at 100, because DataProcessed can add more than
                // totalSize: 150 bytes of 100 gives 100. File progress has no cap: 3 of 4 files
                // gives 75.
                if (this.totalSize > 0)
                    return Math.Min(100.0, this.bytesProcessed * 100.0 / this.totalSize);
                if (this.fileCount > 0)
                    return this.filesProcessed * 100.0 / this.fileCount;
                return double.NaN;
            }
        }

        public void Init()
        {
            this.Init(0, 0);
        }

        public virtual void Init(int fileCount, long totalSize)
        {
            this.fileCount = fileCount;
            this.totalSize = totalSize;
            this.filesProcessed = 0;
            this.bytesProcessed = 0;
            this.Initialized = true;
            // Raises the event at once, so listeners see the start value, which is 0 or NaN.
            this.OnPercentChanged();
        }

        public void InitAs(IBackupProgress progress)
        {
            var other = progress as BackupProgress;
            // Only another BackupProgress exposes its totals. Any other implementation leads to
            // Init with no totals, so Percent becomes NaN.
            if (other == null)
                this.Init();
            else
                this.Init(other.fileCount, other.totalSize);
        }

        public void Reset()
        {
            this.fileCount = 0;
            this.totalSize = 0;
            this.filesProcessed = 0;
            this.bytesProcessed = 0;
            this.FileName = null;
            this.Initialized = false;
        }

        public virtual void ProcessingFile(Uri relativeFileName)
        {
            this.FileName = relativeFileName;
            var handler = this.FileNameChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public virtual void FileProcessed(BackupFileEntry fileEntry)
        {
            this.filesProcessed++;
            // File completion moves Percent only when no total size is known, so the event fires
            // only then.
            if (this.totalSize <= 0)
                this.OnPercentChanged();
        }

        public virtual void DataProcessed(long byteCount)
        {
            this.bytesProcessed += byteCount;
            // Bytes move Percent only when a total size is known.
            if (this.totalSize > 0)
                this.OnPercentChanged();
        }

        protected void OnPercentChanged()
        {
            var handler = this.PercentChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
