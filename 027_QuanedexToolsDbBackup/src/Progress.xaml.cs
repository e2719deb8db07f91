using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Tools.DbBackup.BackupSteps;
using TaskDialogInterop;

namespace Quanedex.Tools.DbBackup
{
	/// <summary>
	/// Interaktionslogik für Progress.xaml: the window of the unattended actions that Program.Main starts. Once shown it
	/// runs App.StartupInfo's action in its mode behind a task dialog with a progress bar, shows an error as MainWindow
	/// does, and closes, which ends the program.
	/// </summary>
	public partial class Progress
	{
		public Progress()
		{
			InitializeComponent();
		}

		private void BaseWindow_ContentRendered(object sender, EventArgs e)
		{
			var startupInfo = App.StartupInfo;
			bool backup = startupInfo.Action == BackupAction.Backup;
			// As MainWindow: Office is closed for a restore when the databases are in use, for a backup only when
			// locked databases may not be backed up and the database is Paradox.
			bool safeBackup = DConfiguration.SysDbAllowLockedDbBackup || App.AllowBackupOfLockedDatabases;
			if (backup && !safeBackup && DConfiguration.SysDbType == DDatabaseType.Paradox && !DOffice.CanWriteDynDbsMsg())
				DOffice.CloseOffice();
			if (!backup && !DOffice.CanWriteDynDbsMsg())
				DOffice.CloseOffice();

			bool done = false;
			Exception taskException = null;
			TaskDialog.Show(new TaskDialogOptions
			{
				Owner = this,
				Title = backup ? "Sicherung der Daten" : "Wiederherstellung der Datensicherung",
				MainInstruction = backup ? "Die Daten werden gesichert..." : "Die Datensicherung wird wiederhergestellt...",
				Content = backup ? "Vorbereitung der Datensicherung" : "Vorbereitung der Wiederherstellung der Datensicherung",
				CommonButtons = TaskDialogCommonButtons.Close,
				ShowProgressBar = true,
				Callback = (dialog, args, callbackData) =>
				{
					// The work starts once the dialog exists; when it has ended, it clicks Close on the UI thread.
					if (args.Notification == VistaTaskDialogNotification.Created)
					{
						var progressControls = new ActiveTaskDialogProgressControls(Dispatcher, dialog);
						Task.Run(() => RunAsync(startupInfo, safeBackup, progressControls)).ContinueWith(t =>
						{
							taskException = t.Exception;
							done = true;
							Dispatcher.Invoke(() => dialog.ClickButton((int)TaskDialogSimpleResult.Close));
						});
					}
					// Every click before the end is ignored: the dialog stays open.
					return args.Notification == VistaTaskDialogNotification.ButtonClicked && !done;
				},
			});

			if (taskException != null)
				MainWindow.ShowException(this, backup ? "Fehler bei der Datensicherung" : "Fehler bei der Wiederherstellung", taskException.Message, taskException);
			Close();
		}

		/// <summary>
		/// Offline: backup to or restore from BackupFileName with the database password. Online: through the backup
		/// store with the stored customer credentials; the backup takes the file's name as its comment, the restore
		/// the newest entry (of that file name, when one is given).
		/// </summary>
		private async Task RunAsync(StartupInfo startupInfo, bool safeBackup, ProgressControls progressControls)
		{
			// --fix-mode: Never drops the database check that BackupStuff plans, Always checks the database before
			// each backup of it.
			Action<List<IBackupStep>> fixSteps = steps =>
			{
				if (startupInfo.FixDbMode == FixDbMode.Never)
					steps.RemoveAll(x => x is FixDatabase);
				var backupIndex = steps.FindIndex(x => x is ServerBackup);
				if (startupInfo.FixDbMode == FixDbMode.Always && backupIndex >= 0 && !steps.Any(x => x is FixDatabase))
					steps.Insert(backupIndex, new FixDatabase(DatabaseHelper.DatabaseName));
			};

			using (var connection = new QuanedexBackupStorage(new BackupConfiguration()))
			{
				var backupStuff = new BackupStuff(Dispatcher, connection, progressControls, null);
				if (startupInfo.Mode == BackupMode.Offline)
				{
					if (startupInfo.Action == BackupAction.Backup)
						await backupStuff.OfflineDatabaseBackupAsync(startupInfo.BackupFileName, DConfiguration.SysDbPwd, fixSteps, safeBackup, CancellationToken.None);
					else
						await backupStuff.OfflineDatabaseRestoreAsync(startupInfo.BackupFileName, null, CancellationToken.None);
					return;
				}

				await connection.OpenAsync(CancellationToken.None);
				var fileName = string.IsNullOrEmpty(startupInfo.BackupFileName) ? null : Path.GetFileName(startupInfo.BackupFileName);
				if (startupInfo.Action == BackupAction.Backup)
				{
					await backupStuff.OnlineDatabaseBackupAsync(fileName ?? "Automatische Datensicherung", safeBackup, fixSteps, CancellationToken.None);
					return;
				}
				var entry = (await connection.GetEntriesAsync(CancellationToken.None))
					.OrderByDescending(x => x.Timestamp)
					.FirstOrDefault(x => fileName == null || string.Equals(x.FileName, fileName, StringComparison.OrdinalIgnoreCase));
				if (entry == null)
					throw new InvalidOperationException("Es ist keine passende Online-Datensicherung vorhanden.");
				await backupStuff.OnlineDatabaseRestoreAsync(entry, null, CancellationToken.None);
			}
		}
	}
}
