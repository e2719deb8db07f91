/*
 * Builds ordered lists of backup steps for online and offline database backup and restore, then
 * runs each list in sequence while driving a progress display. Each public method switches the
 * working directory to the Firebird client folder and assembles steps such as server backup,
 * compression, upload or download, decompression and server restore. It then hands the list to an
 * optional caller callback before passing it to ExecuteBackupStepsAsync. That executor splits the
 * progress bar among the steps by cost, maps each step's own percent into its slice, and keeps
 * CanClose false while running. Failures end up in ErrorMessage and are either rethrown or
 * reported through the error callback.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Quanedex.Common;
using Quanedex.Common.Backup;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Tools.DbBackup.BackupSteps;

namespace Quanedex.Tools.DbBackup
{
    class BackupStuff
    {
        readonly Action<BackupStuff> _showError;
        readonly bool _fullErrorMessage;
        public Dispatcher Dispatcher { get; private set; }
        public bool CanClose { get; set; }
        public IBackupStorage Connection { get; private set; }
        public ProgressControls ProgressControls { get; private set; }

        public string ErrorMessage { get; private set; }

        public BackupStuff(Dispatcher dispatcher, IBackupStorage connection, ProgressControls progressControls, Action<BackupStuff> showError = null)
        {
            var config = ConfigurationManager.AppSettings["backup-error-full"];
            // Full exception text is enabled only when the setting is exactly 1; a non-numeric
            // value makes Convert.ToInt32 throw here, inside the constructor.
            _fullErrorMessage = !String.IsNullOrEmpty(config) && Convert.ToInt32(config) == 1;
            CanClose = true;
            _showError = showError;
            ProgressControls = progressControls;
            Connection = connection;
            Dispatcher = dispatcher;
        }

        /// <summary>
        /// Runs the steps one after another, giving each the previous step and a fresh progress
        /// object, and turns any failure into ErrorMessage.
        /// </summary>
        async Task ExecuteBackupStepsAsync(IEnumerable<IBackupStep> steps, CancellationToken ct)
        {
            // The sequence is materialized once so that the cost calculation, the Zip and the loop
            // all see the same step instances, which the dictionary then uses as keys.
            var allSteps = steps.ToList();
            CanClose = false;
            await Dispatcher.InvokeAsync(() => { ProgressControls.Init(100, true); });
            // Percent ranges are paired with steps by position; ToDictionary throws if the same
            // step instance appears twice in the list.
            var percentSteps = BackupStepCost
                .CalculatePercentValues(allSteps.Select(x => x.Cost))
                .ToList()
                .Zip(allSteps, (v, k) => new KeyValuePair<IBackupStep, BackupStepPercentRange>(k, v))
                .ToDictionary(x => x.Key, x => x.Value);
            IBackupStep prevStep = null;
            int stepIndex = 0;
            bool showErrorMessage = false;
            try
            {
                foreach (var step in allSteps)
                {
                    // Cancellation is checked only between steps; a step that is already running
                    // has to watch the token itself.
                    ct.ThrowIfCancellationRequested();
                    var progress = new BackupProgress();
                    progress.PercentChanged += BackupProgress_PercentChanged;

                    // The first step receives null; later steps receive their predecessor, so they
                    // can build on its result.
                    step.PrepareExecute(prevStep);
                    await ProgressControls.SetMarquee(false);
                    await ProgressControls.SetContent(step.Description);
                    await Task.Yield();
                    // This must be set before ExecuteAsync, because BackupProgress_PercentChanged
                    // reads CurrentStep.Value to place the step's percent inside its slice.
                    ProgressControls.CurrentStep = percentSteps[step];
                    // Because of ConfigureAwait(false), the following iterations may continue off
                    // the original synchronization context.
                    await step.ExecuteAsync(progress, ct).ConfigureAwait(false);

                    prevStep = step;
                    stepIndex++;
                }
            }
            catch (Exception ex)
            {
                StringBuilder msgText = new StringBuilder();
                // An AggregateException yields one line per inner message; for example, two failed
                // inner tasks give two lines. Any other exception contributes only its Message.
                var ae = ex as AggregateException;
                if (ae != null) 
                {
                    foreach (var e in ae.InnerExceptions)
                        msgText.AppendLine(e.Message);
                }
                else
                {
                    msgText.Append(ex.Message);
                }

                // The full exception text is appended right after the message with no separator.
                if (_fullErrorMessage)
                    msgText.Append(ex.ToString());
                showErrorMessage = true;
                ErrorMessage = msgText.ToString();
                // Without an error callback the exception propagates after ErrorMessage is set.
                // This includes the OperationCanceledException thrown by a cancellation, which the
                // catch also handles like any other failure.
                if (_showError == null)
                    throw;
            }
            finally
            {
                // Runs on success, failure and cancellation, so the window can always close again
                // once execution ends.
                CanClose = true;
                
            }
            
            // The callback is invoked on the dispatcher thread, only after CanClose is true again
            // and outside the catch block.
            if (_showError != null && showErrorMessage)
            {
                await Dispatcher.InvokeAsync(() =>
                {
                    if (_showError != null) 
                        _showError.Invoke(this);
                });
            }
        }

        /// <summary>
        /// Maps a step's own 0–100 percent into the overall bar. For example, Offset 40, Length 30
        /// and percent 50 give 40 + 30 * 50 / 100 = 55. NaN switches to marquee mode.
        /// </summary>
        async void BackupProgress_PercentChanged(object sender, EventArgs e)
        {
            // CurrentStep is nullable; .Value throws if it has not been set before the step
            // reports progress.
            BackupStepPercentRange percentRange = ProgressControls.CurrentStep.Value;
            double from = percentRange.Offset;
            double percent = ((IBackupProgress)sender).Percent;
            if (Double.IsNaN(percent))
            {
                await ProgressControls.SetMarquee(true);
            }
            else
            {
                double value = from + percentRange.Length * percent / 100;
                await ProgressControls.SetMarquee(false);
                // The cast truncates, so 55.9 is shown as 55.
                await ProgressControls.SetProgress((int)value);
            }
            await Task.Yield();
        }

        static void SetFirebirdDirectory()
        {
            // Changes the working directory for the whole process, not just for this backup.
            Directory.SetCurrentDirectory(FbUtil.FbClientDllDirectory);
        }

        /// <summary>
        /// Builds the online backup: an optional repair, a server backup or raw files, compression
        /// into a timestamped temp archive, and upload.
        /// </summary>
        public Task OnlineDatabaseBackupAsync(string comment, bool safeBackup, Action<List<IBackupStep>> addSteps, CancellationToken ct)
        {
            SetFirebirdDirectory();
            var steps = new List<IBackupStep>();

            // The name is stamped to the second, so two backups started in the same second get the
            // same file name.
            var compressedFile = Path.Combine(Path.GetTempPath(), "QUANEDEX Office", "Backup", String.Format("Online-Sicherung {0:yyyyMMdd HHmmss}.tar.bze", DateTime.Now));
            compressedFile = BackupUtils.NormalizeFileName(compressedFile, true);
            Directory.CreateDirectory(Path.GetDirectoryName(compressedFile));

            // Erst die Datenbankdateien entflattern!
            var fileCollection = new DFileCollection();
            fileCollection.AddDynDbs(DConfiguration.SysDbDir, true);
            List<string> dbFiles = new List<string>();
            string compressDir;
            // With data directory version 3 or higher, a safe backup or a Firebird installation
            // goes through a server backup in the temp folder. All other cases compress the raw
            // files straight from SysDbDir.
            if (fileCollection.DataDirVersion >= 3)
            {
                if (safeBackup || DConfiguration.SysDbType == DDatabaseType.Firebird)
                {
                    // Repair runs only for a safe backup of a local database whose dynamic
                    // databases are writable.
                    if (safeBackup && DConfiguration.SysDbType == DDatabaseType.Local && DOffice.CanWriteDynDbs())
                        steps.Add(new FixDatabase(DatabaseHelper.DatabaseName));

                    // DB nun zusammensetzen
                    var fbk_dir = Path.Combine(Path.GetTempPath(), "QUANEDEX Office", "Backup");

                    
                    var backupFile = Path.Combine(fbk_dir, "office.fbk");
                    var backupPath = Path.GetDirectoryName(backupFile);
                    Directory.CreateDirectory(backupPath);
                    steps.Add(new ServerBackup(DatabaseHelper.DatabaseName, backupFile, true));

                    // Alle Dateien auf einen gemeinsamen Pfad ziehen.
                    foreach (var dbFile in fileCollection.GetFiles().Where(x => !String.Equals(Path.GetFileName(x), "office.fdb", StringComparison.OrdinalIgnoreCase)).ToList())
                    {
                        // office.fdb is skipped because its content travels as office.fbk. These
                        // copies are made right away while the list is built, overwriting older
                        // ones, not when the steps run.
                        var fileName = Path.GetFileName(dbFile);
                        var targetFile = Path.Combine(backupPath, fileName);
                        File.Copy(dbFile, targetFile, true);
                        dbFiles.Add(targetFile);

                    }
                    // office.fbk does not exist yet; it is the target of the ServerBackup step
                    // added above, which runs before Compress.
                    dbFiles.Add(backupFile);
                    compressDir = fbk_dir;
                    
                }
                else
                {
                    dbFiles = fileCollection.GetFiles().ToList();
                    compressDir = DConfiguration.SysDbDir;
                }
            }
            else
            {
                dbFiles = fileCollection.GetFiles().ToList();
                compressDir = DConfiguration.SysDbDir;
            }
            // Komprimieren...
            steps.Add(new Compress(compressDir, compressedFile, dbFiles));

            // Hochladen
            steps.Add(new Upload(Connection, compressedFile, comment));

            // The callback can change the list after the built-in steps are added and before
            // anything executes.
            if (addSteps != null)
                addSteps.Invoke(steps);
            return ExecuteBackupStepsAsync(steps, ct);
        }

        /// <summary>
        /// Downloads the archive, clears the temp Data folder, unpacks and moves the data, then
        /// restores the database from office.fbk in SysDbDir.
        /// </summary>
        public Task OnlineDatabaseRestoreAsync(OnlineBackupEntry onlineBackupEntry, Action<List<IBackupStep>> addSteps, CancellationToken ct)
        {
            SetFirebirdDirectory();
            var compressedFile = Path.Combine(Path.GetTempPath(), "QUANEDEX Office", "Backup", onlineBackupEntry.FileName);
            var steps = new List<IBackupStep>();
            var restoreDir = Path.Combine(Path.GetTempPath(), "QUANEDEX Office", "Backup", "Data");
            steps.Add(new Download(Connection, onlineBackupEntry, compressedFile));
            steps.Add(new DeleteOutputDirectory(restoreDir));
            steps.Add(new Decompress(restoreDir, compressedFile));
            steps.Add(new MoveDecompressedData());

            // Sichergehen, dass wir keine alte .fbk mehr im Datenbank ordner haben. 
            // Falls doch, würde Firebird refusen einen Restore zu machen.
            var fbkFile = Path.Combine(DConfiguration.SysDbDir, "office.fbk");
            // This deletion happens immediately while the list is built, before the download step
            // runs.
            if (File.Exists(fbkFile))
                File.Delete(fbkFile);

            // For a Firebird server, an extra ServerBackup from office.fdb into office.fbk runs
            // before the restore.
            if (DConfiguration.SysDbType == DDatabaseType.Firebird)
            {
                // Auf den Firebirdserver per TCP zugreifen
                var fbFile = Path.Combine(DConfiguration.SysDbDir, "office.fdb");
                steps.Add(new ServerBackup(fbFile, fbkFile, false));
            }

            steps.Add(new ServerRestore(DatabaseHelper.DatabaseName, fbkFile));

            if (addSteps != null)
                addSteps.Invoke(steps);

            return ExecuteBackupStepsAsync(steps, ct);
        }

        /// <summary>
        /// Builds the offline backup into a caller-chosen archive, optionally protected by dbPwd,
        /// using the same server backup path as the online variant.
        /// </summary>
        public Task OfflineDatabaseBackupAsync(string targetFileName, string dbPwd, Action<List<IBackupStep>> addCustomBackupSteps, bool safeBackup, CancellationToken ct)
        {
            SetFirebirdDirectory();

            Directory.CreateDirectory(Path.GetDirectoryName(targetFileName));

            // DB nun zusammensetzen
            var steps = new List<IBackupStep>();

            var fileCollection = new DFileCollection();
            fileCollection.AddDynDbs(DConfiguration.SysDbDir, true);
            List<string> dbFiles = new List<string>();
            string compressDir;
            // This condition differs from the online variant. Firebird always takes the server
            // path, whatever the data directory version, while a local database needs version 3 or
            // higher together with safeBackup. The non-short-circuit & evaluates both operands but
            // gives the same result for booleans.
            if (DConfiguration.SysDbType == DDatabaseType.Firebird || (fileCollection.DataDirVersion >= 3 & safeBackup))
            {
                if (safeBackup && DConfiguration.SysDbType == DDatabaseType.Local && DOffice.CanWriteDynDbs())
                    steps.Add(new FixDatabase(DatabaseHelper.DatabaseName));

                // office.fbk is written to this temp folder.
                var fbk_dir = Path.Combine(Path.GetTempPath(), "QUANEDEX Office", "Backup");// NICHT im Officeverzeichnis, sonst fehlen evtl. die Rechte zum Anlegen der fbkfile

                 var backupFile = Path.Combine(fbk_dir, "office.fbk");
                 var backupPath = Path.GetDirectoryName(backupFile);
                 Directory.CreateDirectory(backupPath);
                 steps.Add(new ServerBackup(DatabaseHelper.DatabaseName, backupFile, true));

                 // Alle Dateien auf einen gemeinsamen Pfad ziehen.
                 foreach (var dbFile in fileCollection.GetFiles().Where(x => !String.Equals(Path.GetFileName(x), "office.fdb", StringComparison.OrdinalIgnoreCase)).ToList())
                 {
                     var fileName = Path.GetFileName(dbFile);
                     var targetFile = Path.Combine(backupPath, fileName);
                     File.Copy(dbFile, targetFile, true);
                     dbFiles.Add(targetFile);

                 }
                 dbFiles.Add(backupFile);
                 compressDir = fbk_dir;
            }
            else
            {
                dbFiles = fileCollection.GetFiles().ToList();
                compressDir = DConfiguration.SysDbDir;
            }
            // The name is normalized only after its directory was created from the original name;
            // the flag is true whenever a password is given.
            targetFileName = BackupUtils.NormalizeFileName(targetFileName, !String.IsNullOrEmpty(dbPwd));
            steps.Add(new Compress(compressDir, targetFileName, dbFiles){ Password = dbPwd});

            if (addCustomBackupSteps != null)
                addCustomBackupSteps.Invoke(steps);
            return ExecuteBackupStepsAsync(steps, ct);
        }

        public async Task OfflineDatabaseRestoreAsync(string sourceFileName, Action<List<IBackupStep>> addSteps, CancellationToken ct)
        {
            // Hands control back to the caller before any file work; the rest resumes later in the
            // captured context.
            await Task.Yield();
            SetFirebirdDirectory();
            var steps = new List<IBackupStep>();
            var restoreDir = Path.Combine(Path.GetTempPath(), "QUANEDEX Office", "Backup", "Data");
            steps.Add(new DeleteOutputDirectory(restoreDir));
            steps.Add(new Decompress(restoreDir, sourceFileName));
            steps.Add(new MoveDecompressedData());

            // Sichergehen, dass wir keine alte .fbk mehr im Datenbank ordner haben. 
            // Falls doch, würde Firebird refusen einen Restore zu machen.
            var fbkFile = Path.Combine(DConfiguration.SysDbDir, "office.fbk");
            // As in the online restore, the file is removed while the list is built, before any
            // step runs.
            if (File.Exists(fbkFile))
                File.Delete(fbkFile);

            if (DConfiguration.SysDbType == DDatabaseType.Firebird)
            {
                // Auf den Firebirdserver per TCP zugreifen
                var fbFile = Path.Combine(DConfiguration.SysDbDir, "office.fdb");
                steps.Add(new ServerBackup(fbFile, fbkFile, false));
            }

            steps.Add(new ServerRestore(DatabaseHelper.DatabaseName, fbkFile));

            if (addSteps != null)
                addSteps.Invoke(steps);

            await ExecuteBackupStepsAsync(steps, ct).ConfigureAwait(false);
        }
    }
}
