/*
 * Progress over a run of files: Init sets the file count and total size, ProcessingFile and
 * FileProcessed mark each file, and DataProcessed adds bytes. Percent and FileName have matching
 * change events.
 */
namespace Quanedex.Common.Backup
{
    using System;

    public interface IBackupProgress
    {
        event EventHandler PercentChanged;

        event EventHandler FileNameChanged;

        void Init();

        void Init(int fileCount, long totalSize);

        void InitAs(IBackupProgress progress);

        void Reset();

        bool Initialized { get; }

        void ProcessingFile(Uri relativeFileName);

        void FileProcessed(BackupFileEntry fileEntry);

        void DataProcessed(long byteCount);

        double Percent { get; }

        Uri FileName { get; }
    }
}
