using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows;
using Quanedex.Common.Database;

internal partial class DbInitTask
{
	/// <summary>
	///     Converts older data before the update scripts run. The data folders that InitDataDirectory
	///     accepts hold a Firebird database already (it refuses versions 1 and 2), so there is nothing to convert.
	/// </summary>
	void ConvertDb()
	{
	}

	void UpdateDbStart(object sender, EventArgs args)
	{
		// The progress window needs the program's WPF application; without one (the headless start)
		// the update runs without it, and the handlers that drive the window are taken off.
		if (!IsApplicationRunning())
		{
			var dbUpdate = (DbUpdate)sender;
			dbUpdate.UpdateScriptProcessing -= UpdateDbUpdateProcessing;
			dbUpdate.UpdateScriptProcessed -= UpdateDbUpdateProcessed;
			dbUpdate.UpdateEnd -= UpdateDbEnd;
			return;
		}

		ShowProgressDialog(sender, args);
	}

	void ShowProgressDialog(object sender, EventArgs args)
	{
		if (!AppDispatcher.CheckAccess())
		{
			AppDispatcher.Invoke(new Action<object, EventArgs>(ShowProgressDialog), sender, args);
			return;
		}

		_dbUpdateProgressDialog = new CProgressDialog("Datenbank-Aktualisierung", ((DbUpdate)sender).MissingUpdateEntries.Count);
		_dbUpdateProgressDialog.Show();
	}

	void UpdateDbUpdateProcessing(object sender, DbUpdateExecuteScriptEventArgs args)
	{
		if (_dbUpdateProgressDialog == null)
		{
			return;
		}

		if (!AppDispatcher.CheckAccess())
		{
			AppDispatcher.Invoke(new Action<object, DbUpdateExecuteScriptEventArgs>(UpdateDbUpdateProcessing), sender, args);
			return;
		}

		_dbUpdateProgressDialog.SetStatus(args.Entry.Description);
	}

	void UpdateDbEnd(object sender, EventArgs args)
	{
		if (_dbUpdateProgressDialog == null)
		{
			return;
		}

		if (!AppDispatcher.CheckAccess())
		{
			AppDispatcher.Invoke(new Action<object, EventArgs>(UpdateDbEnd), sender, args);
			return;
		}

		_dbUpdateProgressDialog.Close();
		_dbUpdateProgressDialog = null;
	}

	static bool IsApplicationRunning()
	{
		try
		{
			return HasApplication();
		}
		catch (FileNotFoundException)
		{
			// WPF itself is not there (Mono).
			return false;
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	static bool HasApplication()
	{
		return Application.Current != null;
	}
}
