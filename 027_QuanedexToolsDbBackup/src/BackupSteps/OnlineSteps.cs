/*
 * Moves a backup file to or from the online backup storage. Each step wraps the backup progress in
 * OnlineBackupHelper.TransferProgress so the storage reports the transfer through it. Both steps
 * weigh 10 shares of the progress bar.
 */
using System.Threading;
using System.Threading.Tasks;
using Quanedex.Common.Backup;

namespace Quanedex.Tools.DbBackup.BackupSteps
{
    public class Upload : BackupStep
    {
        readonly IBackupStorage _storage;
        readonly string _file;
        readonly string _comment;

        /// <summary>
        /// The comment is stored together with the uploaded file.
        /// </summary>
        public Upload(IBackupStorage storage, string file, string comment)
            : base("Die Datensicherung wird hochgeladen.", 10)
        {
            _storage = storage;
            _file = file;
            _comment = comment;
        }

        /// <summary>
        /// The fourth argument is passed as null; the token goes to the storage call, which decides
        /// how it is honoured.
        /// </summary>
        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
            => _storage.UploadAsync(_file, _comment, new OnlineBackupHelper.TransferProgress(progress), null, ct);
    }

    public class Download : BackupStep
    {
        readonly IBackupStorage _storage;
        readonly OnlineBackupEntry _entry;
        readonly string _file;

        /// <summary>
        /// The entry picks which stored backup is fetched, and file is the local path it is written
        /// to.
        /// </summary>
        public Download(IBackupStorage storage, OnlineBackupEntry entry, string file)
            : base("Die Datensicherung wird heruntergeladen.", 10)
        {
            _storage = storage;
            _entry = entry;
            _file = file;
        }

        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
            => _storage.DownloadAsync(_file, _entry, new OnlineBackupHelper.TransferProgress(progress), ct);
    }
}
