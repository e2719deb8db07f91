/*
 * Interface for a connection to remote backup storage, with a ConnectionState, a connection
 * string, and Open and Close. Stored entries can be listed, downloaded to a local path, uploaded
 * with a comment (which returns the new entry) or removed. Each operation has a synchronous form
 * and a cancellable Task-based form, and transfers report through IBackupTransferProgress.
 */
namespace Quanedex.Common.Backup
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading.Tasks;
    using System.Threading;

    public interface IOnlineBackupConnection : IDisposable
    {
        ConnectionState State { get; }
        string ConnectionString { get; set; }
        void Open();
        void Close();
        IEnumerable<OnlineBackupEntry> GetEntries();
        /// <summary>
        /// The Task-based listing returns a read-only collection, while the synchronous GetEntries
        /// returns a plain sequence.
        /// </summary>
        Task<IReadOnlyCollection<OnlineBackupEntry>> GetEntries(CancellationToken cancellationToken);
        void Download(string outputPath, OnlineBackupEntry entry, IBackupTransferProgress progress);
        OnlineBackupEntry Upload(string inputPath, string comment, IBackupTransferProgress progress);
        void Remove(OnlineBackupEntry entry);
        Task DownloadAsync(string outputPath, OnlineBackupEntry entry, IBackupTransferProgress progress, CancellationToken cancellationToken);
        Task<OnlineBackupEntry> UploadAsync(string inputPath, string comment, IBackupTransferProgress progress, CancellationToken cancellationToken);
        Task RemoveAsync(OnlineBackupEntry entry, CancellationToken cancellationToken);
    }
}
