/*
 * Interface for a decompression engine that reads an archive from InputStream: GetFileList lists
 * its entries, and Decompress extracts into OutputDirectory and returns the resulting files.
 */
namespace Quanedex.Common.Backup
{
    using System.Collections.Generic;
    using System.IO;

    public interface IBackupDecompress : IBackupEngine
    {
        Stream InputStream { get; }

        DirectoryInfo OutputDirectory { get; set; }

        IEnumerable<BackupFileEntry> GetFileList();

        IEnumerable<FileInfo> Decompress();
    }
}
