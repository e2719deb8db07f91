using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FirebirdSql.Data.Services;
using Quanedex.Common;
using Quanedex.Common.Backup;
using Quanedex.Common.FbUtils;

namespace Quanedex.Tools.DbBackup.BackupSteps
{
    /// <summary>
    /// Steps that use the Firebird services: the local database through the embedded client in
    /// the program folder, a server database over TCP.
    /// </summary>
    public abstract class FirebirdStep : BackupStep
    {
        protected FirebirdStep(string description, double cost, string database)
            : base(description, cost)
        {
            Database = database;
        }

        public string Database { get; }

        protected string ConnectionString => FbUtil.GetConnectionString(Database);
    }

    /// <summary>Checks the database and mends what it finds.</summary>
    public class FixDatabase : FirebirdStep
    {
        public FixDatabase(string database)
            : base("Die Datenbank wird geprüft.", 5, database)
        {
        }

        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            progress.Init();
            // Mending validates the whole database and marks what is broken (Firebird takes no
            // validate switch beside it).
            var validation = new FbValidation(ConnectionString) { Options = FbValidationFlags.MendDatabase };
            return validation.ExecuteAsync(ct);
        }
    }

    /// <summary>
    /// Writes the database into a backup file (.fbk). Without overwrite, a backup file that is there
    /// already (one that a restore brought) stays and the database is not written.
    /// </summary>
    public class ServerBackup : FirebirdStep
    {
        readonly string _backupFile;
        readonly bool _overwrite;

        public ServerBackup(string database, string backupFile, bool overwrite)
            : base("Die Datenbank wird gesichert.", 10, database)
        {
            _backupFile = backupFile;
            _overwrite = overwrite;
        }

        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            if (!_overwrite && File.Exists(_backupFile))
                return Task.FromResult(0);
            progress.Init();
            // Verbose: the step reads the service's output to its end, so it ends with the backup.
            var backup = new FbBackup(ConnectionString) { Verbose = true };
            backup.BackupFiles.Add(new FbBackupFile(_backupFile));
            return backup.ExecuteAsync(ct);
        }
    }

    /// <summary>
    /// Restores the database from the backup file, replacing it. An archive of the plain database
    /// files has no backup file: then the moved files are the database and nothing is restored.
    /// </summary>
    public class ServerRestore : FirebirdStep
    {
        readonly string _backupFile;

        public ServerRestore(string database, string backupFile)
            : base("Die Datenbank wird wiederhergestellt.", 10, database)
        {
            _backupFile = backupFile;
        }

        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            if (!File.Exists(_backupFile))
                return Task.FromResult(0);
            progress.Init();
            var restore = new FbRestore(ConnectionString) { Options = FbRestoreFlags.Replace, Verbose = true };
            restore.BackupFiles.Add(new FbBackupFile(_backupFile));
            return restore.ExecuteAsync(ct);
        }
    }
}
