/*
 * Contract for a remote backup store: open, list entries, download, upload with a comment and
 * metadata, remove, and close. The long operations take a cancellation token, and transfers also
 * take a progress.
 */
namespace Quanedex.Common.Backup
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// An online store of backups.
    /// </summary>
    public interface IBackupStorage : IDisposable
    {
        ConnectionState State { get; }

        Task OpenAsync(CancellationToken ct);

        void Close();

        Task<IReadOnlyList<OnlineBackupEntry>> GetEntriesAsync(CancellationToken cancellationToken);

        Task DownloadAsync(string outputPath, OnlineBackupEntry entry, IBackupTransferProgress progress, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the entry created for the upload; the action receives a string dictionary.
        /// </summary>
        Task<OnlineBackupEntry> UploadAsync(string inputPath, string comment, IBackupTransferProgress progress, Action<IDictionary<string, string>> metadataProviderAction, CancellationToken cancellationToken);

        Task RemoveAsync(OnlineBackupEntry entry, CancellationToken cancellationToken);
    }
}
