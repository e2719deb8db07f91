using System;
using Quanedex.Common;
using Quanedex.Global.TaskScheduler;
using Quanedex.Kernpruefung;
using Quartz;

/// <summary>
/// The start of the desktop program. Its native WinMain/InitInstance, which set up the start and then showed the MFC
/// main window with the WPF shell, is not in the tree; this does in managed terms what it did before the window: the
/// configuration (DConfiguration) and the data folder, ERiC and the core check, then the background task scheduler
/// with the init tasks by their Id and DependsOn, and it ends when they are done. The tasks that fill the office view's
/// WPF controls (appointments, info center, Eve's dialogs) need that window and are not started here.
/// </summary>
internal static class Program
{
	static int Main(string[] args)
	{
		try
		{
			Console.WriteLine("Datenverzeichnis: {0} ({1})", DConfiguration.SysDbDir, DConfiguration.SysDbType);
			if (!new DbInitTask().InitDataDirectory())
			{
				Console.Error.WriteLine("Datenverzeichnis und Programmversion passen nicht zusammen.");
				return 2;
			}

			Module1.InitializeEric();
			Module1.InitializeKernpruefung();
			Console.WriteLine("Kernprüfung: {0} (Autokill {1})", string.Join(", ", KernpruefungSessionProvider.Session.Verfahren), KernpruefungSessionProvider.Session.AutokillMode);

			using (var scheduler = new BackgroundTaskScheduler())
			{
				scheduler.AddJob<DbInitTask>(DbInitTask.Id, new JobDataMap());
				scheduler.AddJob<EveInitTask>(EveInitTask.Id, new JobDataMap(), EveInitTask.DependsOn);
				var errors = scheduler.WaitAll();
				foreach (var error in errors)
				{
					Console.Error.WriteLine(error);
				}
				Console.WriteLine(errors.Count == 0 ? "Start beendet." : "Start fehlgeschlagen.");
				return errors.Count == 0 ? 0 : 1;
			}
		}
		catch (Exception e)
		{
			Console.Error.WriteLine(e);
			return 1;
		}
		finally
		{
			if (KernpruefungSessionProvider.Session != null)
			{
				KernpruefungSessionProvider.Session.Dispose();
			}
		}
	}
}
