/*
 * Reads the command line into the shared startup settings and turns an online request into offline
 * when the "od" licence module or the customer credentials are missing. It then either leaves the
 * WPF app in its interactive start or points it at the progress window. Option callbacks write
 * straight into App.StartupInfo, so the later checks see the parsed values.
 */
using System;
using System.IO;
using Quanedex.Common;
using Quanedex.LicenseInformation;
using Mono.Options;

namespace Quanedex.Tools.DbBackup
{
	public class StartupInfo
	{
		/// <summary>
		/// The defaults give an interactive run that tries the online target first, with no backup
		/// file chosen.
		/// </summary>
		public StartupInfo()
		{
			Action = BackupAction.Interactive;
			Mode = BackupMode.OnlineWhenPossible;
			FixDbMode = FixDbMode.Default;
		}

		public BackupAction Action { get; set; }
		public BackupMode Mode { get; set; }
		public string BackupFileName { get; set; }
		public FixDbMode FixDbMode { get; set; }
	}

	internal static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			// Computed once before parsing, so every option that omits a file name gets the same
			// launch-stamped name in the system backup directory.
			var defaultBackupFileName = Path.Combine(DConfiguration.SysBackupDir, $"Datensicherung_{DateTime.Now:yyyyMMdd_HHmmss}.tar.bz");

			var startupInfo = App.StartupInfo;
			// Callbacks run in argument order, so a later option overrides an earlier one: "-s -a
			// restore" ends with Action Restore and the default file name. Enum names are matched
			// case-insensitively, and an unknown name throws.
			var p = new OptionSet
			{
				{ "allow-locked-db-backup", "Erlaube Sicherung gesperrter Datenbanken", x => App.AllowBackupOfLockedDatabases = x != null },
				{ "m|mode=", "Sicherungsziel", (string x) => startupInfo.Mode = (BackupMode)Enum.Parse(typeof(BackupMode), x, true) },
				{ "a|action=", "Auszuführende Aktion", (string x) => startupInfo.Action = (BackupAction)Enum.Parse(typeof(BackupAction), x, true) },
				{ "f|file=", "Zu verwendende Sicherungsdatei", (string x) => startupInfo.BackupFileName = x },
				{ "fix-mode=", "Modus der DB-Korrektur", (string x) => startupInfo.FixDbMode = (FixDbMode)Enum.Parse(typeof(FixDbMode), x, true) },
				{ "l|local", "Auf lokale Sicherung umschalten", x => startupInfo.Mode = BackupMode.Offline },
				{ "o|online", "Auf Online-Sicherung umschalten", x => startupInfo.Mode = BackupMode.OnlineWhenPossible },
				{ "s|save:", "Datensicherung", (string x) => { startupInfo.Action = BackupAction.Backup; startupInfo.BackupFileName = string.IsNullOrEmpty(x) ? defaultBackupFileName : x; } },
				{ "r|restore=", "Datenwiederherstellung", (string x) => { startupInfo.Action = BackupAction.Restore; startupInfo.BackupFileName = string.IsNullOrEmpty(x) ? defaultBackupFileName : x; } },
			};

			var app = new App();

			app.InitializeComponent();
			p.Parse(args);

			// Only OnlineWhenPossible is rechecked, so an explicit offline choice always stays
			// offline.
			if (startupInfo.Mode == BackupMode.OnlineWhenPossible)
			{
				var hasOdModule = new LicenseQuery().HasModule("od");
				var canConnectOdConfig = DConfiguration.SysCustomerCredentials != null;
				startupInfo.Mode = hasOdModule && canConnectOdConfig ? BackupMode.OnlineWhenPossible : BackupMode.Offline;
			}

			// An offline run with no file name falls back to the interactive start even when an
			// action was requested.
			if (startupInfo.Action != BackupAction.Interactive && (startupInfo.Mode != BackupMode.Offline || !string.IsNullOrEmpty(startupInfo.BackupFileName)))
			{
				// Check if we have a databse to backup, if not; return silently.
				if (startupInfo.Action == BackupAction.Backup && startupInfo.Mode == BackupMode.Offline)
				{
					var files = new DFileCollection();
					files.AddDynDbs(false);
					// An offline backup exits before the app runs when the collection of dynamic
					// databases reports data-dir version 0.
					if(files.DataDirVersion == 0)
						return;
				}

				// Set before Run so the app opens the progress window instead of its default
				// start.
				app.StartupUri = new Uri("Progress.xaml", UriKind.Relative);
			}

			app.Run();
		}
	}
}
