/*
 * Each archive entry reported to FileProcessed is first handed to the base BackupProgress, then
 * appended to a list that FileEntries exposes once decompression has walked the archive.
 */
namespace Quanedex.Common.Backup.LegacyLz.DecompressHelper
{
    using System.Collections.Generic;

    /// <summary>
    /// Collects the entries of an archive without writing them.
    /// </summary>
    public class FileListProgress : BackupProgress
    {
        private readonly List<BackupFileEntry> fileEntries = new List<BackupFileEntry>();

        /// <summary>
        /// This returns the list itself rather than a copy, in the order the entries were reported,
        /// so it still grows if more entries arrive afterwards.
        /// </summary>
        public IEnumerable<BackupFileEntry> FileEntries => this.fileEntries;

        public override void FileProcessed(BackupFileEntry fileEntry)
        {
            base.FileProcessed(fileEntry);
            this.fileEntries.Add(fileEntry);
        }
    }
}
