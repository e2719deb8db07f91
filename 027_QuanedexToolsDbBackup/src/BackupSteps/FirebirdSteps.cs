using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Services;
using Quanedex.Common;
using Quanedex.Common.Backup;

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

        protected string ConnectionString => new FbConnectionStringBuilder
        {
            Database = Database,
            DataSource = "localhost",
            UserID = "SYSDBA",
            ServerType = DConfiguration.SysDbType == DDatabaseType.Firebird ? FbServerType.Default : FbServerType.Embedded,
        }.ToString();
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
            var validation = new FbValidation(ConnectionString) { Options = FbValidationFlags.ValidateDatabase | FbValidationFlags.MendDatabase };
            return validation.ExecuteAsync(ct);
        }
    }

    /// <summary>Writes the database into a backup file (.fbk).</summary>
    public class ServerBackup : FirebirdStep
    {
        readonly string _backupFile;
        readonly bool _verbose;

        public ServerBackup(string database, string backupFile, bool verbose)
            : base("Die Datenbank wird gesichert.", 10, database)
        {
            _backupFile = backupFile;
            _verbose = verbose;
        }

        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            progress.Init();
            var backup = new FbBackup(ConnectionString) { Verbose = _verbose };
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
            var restore = new FbRestore(ConnectionString) { Options = FbRestoreFlags.Replace };
            restore.BackupFiles.Add(new FbBackupFile(_backupFile));
            return restore.ExecuteAsync(ct);
        }
    }
}
