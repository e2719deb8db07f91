/*
 * Provides the file steps of a backup and a restore. Compress and Decompress choose encryption
 * from the archive's extension and run their work on a pool thread. Decompress exposes its
 * OutputDirectory, and MoveDecompressedData reads it in PrepareExecute, so a move must directly
 * follow a Decompress. ExecuteUserCode hands the caller's delegate the step that ran before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quanedex.Common;
using Quanedex.Common.Backup;
using Quanedex.Common.Backup.LegacyBz;

namespace Quanedex.Tools.DbBackup.BackupSteps
{
    /// <summary>
    /// Writes the files into an archive, with paths relative to the root directory; an encrypted
    /// one (.tar.bze) with the backup password unless another is set.
    /// </summary>
    public class Compress : BackupStep
    {
        readonly string _rootDirectory;
        readonly string _targetFile;
        readonly List<string> _files;

        /// <summary>
        /// The file list is copied once here, so later changes to the caller's sequence do not
        /// reach the archive.
        /// </summary>
        public Compress(string rootDirectory, string targetFile, IEnumerable<string> files)
            : base("Die Daten werden komprimiert.", 10)
        {
            _rootDirectory = rootDirectory;
            _targetFile = targetFile;
            _files = files.ToList();
            // The password starts as the database password and can be replaced before ExecuteAsync
            // runs; a null password is turned into an empty string at execution.
            Password = DConfiguration.SysDbPwd;
        }

        public string Password { get; set; }

        /// <summary>
        /// The token is given both to Task.Run and to Compress, so it is checked before the work
        /// starts and again during compression.
        /// </summary>
        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            return Task.Run(() =>
            {
                // FileMode.Create truncates an archive that already exists at the target path.
                using (var output = new FileStream(_targetFile, FileMode.Create, FileAccess.Write))
                {
                    new CompressBz(new DirectoryInfo(_rootDirectory), output)
                    {
                        // The crypto algorithm is set only when the target's extension equals the
                        // encrypted-archive extension; any other extension writes a plain archive.
                        Progress = progress,
                        CryptoAlgorithm = BackupFileExtensions.GetExtension(_targetFile) == BackupFileExtensions.EncryptedArchive ? BackupUtils.CreateCryptoAlgorithm(Password ?? string.Empty) : null,
                    }.Compress(_files.Select(x => new FileInfo(x)), ct);
                }
            }, ct);
        }
    }

    /// <summary>
    /// Unpacks an archive into the output directory; an encrypted one (.tar.bze) with the backup
    /// password.
    /// </summary>
    public class Decompress : BackupStep
    {
        readonly string _sourceFile;

        public Decompress(string outputDirectory, string sourceFile)
            : base("Die Datensicherung wird entpackt.", 10)
        {
            OutputDirectory = outputDirectory;
            _sourceFile = sourceFile;
            Password = DConfiguration.SysDbPwd;
        }

        /// <summary>
        /// This property is public so that MoveDecompressedData can take the unpack folder from
        /// this step.
        /// </summary>
        public string OutputDirectory { get; }

        public string Password { get; set; }

        /// <summary>
        /// Here the token only reaches Task.Run, so it can stop the unpacking before it starts but
        /// not once Decompress is running.
        /// </summary>
        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            return Task.Run(() =>
            {
                // Encryption is decided from the source file's extension alone, the same rule that
                // Compress uses for its target.
                var encrypted = BackupFileExtensions.GetExtension(_sourceFile) == BackupFileExtensions.EncryptedArchive;
                using (var input = new FileStream(_sourceFile, FileMode.Open, FileAccess.Read))
                {
                    new DecompressBz(new DirectoryInfo(OutputDirectory), input)
                    {
                        Progress = progress,
                        CryptoAlgorithm = encrypted ? BackupUtils.CreateCryptoAlgorithm(Password ?? string.Empty) : null,
                    }.Decompress();
                }
            }, ct);
        }
    }

    /// <summary>
    /// Deletes the directory with all its contents; a directory that does not exist is skipped. The
    /// step runs synchronously and returns a completed task.
    /// </summary>
    public class DeleteOutputDirectory : BackupStep
    {
        readonly string _directory;

        public DeleteOutputDirectory(string directory)
            : base("Alte Daten werden entfernt.", 1)
        {
            _directory = directory;
        }

        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            if (Directory.Exists(_directory))
                Directory.Delete(_directory, true);
            return Task.FromResult(0);
        }
    }

    /// <summary>
    /// Moves what the preceding Decompress step unpacked into the database folder, replacing the
    /// files there.
    /// </summary>
    public class MoveDecompressedData : BackupStep
    {
        string _sourceDirectory;

        public MoveDecompressedData()
            : base("Die Daten werden in das Datenverzeichnis übernommen.", 1)
        {
        }

        /// <summary>
        /// Casting the previous step to Decompress throws when it is another step type, and a null
        /// previous step fails when OutputDirectory is read.
        /// </summary>
        public override void PrepareExecute(IBackupStep previousStep)
        {
            base.PrepareExecute(previousStep);
            _sourceDirectory = ((Decompress)previousStep).OutputDirectory;
        }

        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct)
        {
            // All files are listed once, including subfolders, so the progress count is fixed
            // before anything moves.
            var files = Directory.GetFiles(_sourceDirectory, "*", SearchOption.AllDirectories);
            progress.Init(files.Length, 0);
            foreach (var file in files)
            {
                // The relative path is what is left after the source directory's text as
                // FileUtils.AddDirSeparator returns it. For example, source C:\t and file
                // C:\t\db\a.fdb give db\a.fdb when the returned text ends in a separator.
                var relative = file.Substring(FileUtils.AddDirSeparator(_sourceDirectory).Length);
                var target = Path.Combine(DConfiguration.SysDbDir, relative);
                progress.ProcessingFile(new Uri(relative, UriKind.Relative));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                // File.Move throws when the target exists, so an old file is deleted first and the
                // unpacked copy replaces it.
                if (File.Exists(target))
                    File.Delete(target);
                File.Move(file, target);
                progress.FileProcessed(null);
            }
            return Task.FromResult(0);
        }
    }

    /// <summary>
    /// Runs the caller's code as a step; it gets the step before it. With noCost the step takes no
    /// share of the progress bar unless Cost is set.
    /// </summary>
    public class ExecuteUserCode : BackupStep
    {
        readonly Func<IBackupStep, IBackupProgress, CancellationToken, Task> _code;

        /// <summary>
        /// With noCost the step's share is 0, so CalculatePercentValues gives it a range of length
        /// 0 until Cost is set.
        /// </summary>
        public ExecuteUserCode(string description, bool noCost, Func<IBackupStep, IBackupProgress, CancellationToken, Task> code)
            : base(description, noCost ? 0 : 1)
        {
            _code = code;
        }

        /// <summary>
        /// PreviousStep is null unless PrepareExecute ran first.
        /// </summary>
        public override Task ExecuteAsync(IBackupProgress progress, CancellationToken ct) => _code(PreviousStep, progress, ct);
    }
}
