using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Quanedex.Common;
using Quanedex.Common.Database;
using Quanedex.Common.Database.Conditions;
using Quanedex.Common.DbUtil;
using Quanedex.Common.FbUtils;
using Quanedex.Global.TaskScheduler;
using Quanedex.Start.Utilities.Database.Fixes;
using Eve.DB.Fixes;

internal partial class DbInitTask : BackgroundTask
{
	#region Constants and Fields

	/// <summary>
	///     Event wird kurz vor Abschluss der Datenbank-Initialisierung ausgelöst.
	///     Bei Eintritt hat die Datenbank-Initialisierung bereits erfolgreich stattgefunden.
	/// </summary>
	public event EventHandler Initialized;
	CProgressDialog _dbUpdateProgressDialog;
	DbFixConditionData _fdbFixData;
	#endregion
	#region Constructors and Destructors

	public DbInitTask()
		: base("Datenbank-Initialisierung")
	{
		_dbUpdateProgressDialog = null;
	}

	#endregion

	#region Public Methods

	public override void Execute()
	{
        // Connect to the database in the current background thread.
#pragma warning disable 168
	    var _ = DatabaseHelper.SessionFactory;
#pragma warning restore 168

	    ExecuteUpdate();

		// Deactivate the legacy ID provider.
		DbUtil.LegacyIdProvider = null;

		// Everything is loaded and set up. Notify all listeners to this event that
		// the start up can run on.
		OnInitialized();
	}

    /// <summary>
    ///     Updates an existing database.
    /// </summary>
    /// <returns>Returns true if the database was updated otherwise false.</returns>
    public bool ExecuteUpdate()
    {
        // Order matters: conversion first, then schema scripts, then data fixes, which rely on the
        // updated schema.
        ConvertDb();
        bool updated = UpdateDatabase();
        FixDatabase();
        return updated;
    }

    public static Version GetFdbVersion()
    {
        // Highest version among the SQL update scripts recorded in the database.
        return DbUpdate.GetSqlUpdateVersions(DatabaseHelper.SessionFactory).Max();
    }

	/// <summary>
	/// Initialisiert das Datenverzeichnis. Hierbei wird eine neue Datenbank
	/// angelegt, falls noetig.
	/// </summary>
	/// <returns>True falls die Datenbank geoeffnet werden kann, False im Fehlerfall</returns>
	public bool InitDataDirectory()
	{

	    try
	    {
	        // An existing, typed database file means the data directory is already usable.
	        if (DConfiguration.SysDbType != DDatabaseType.Unspecified && DFileUtils.DatabaseFileExists())
	        {
	            // Alles beim Alten.
	            return true;
	        }
            var fileCollection = new DFileCollection();
            fileCollection.AddDynDbs(false);
            int dataDirVersion = fileCollection.DataDirVersion;

	        // Version 0 means no data directory yet, so a new empty database is created.
	        if (dataDirVersion == 0)
	        {
	            // Neuanlage
	            // Wir erstellen eine leere Datenbank, damit FdbVersion diese bearbeiten/abfragen kann.
	            FbUtil.CreateDatabase(null, null);

	            // Sicherheitshalber noch die Userdatenbank löschen, falls mal vergessen wurde,
                // diese beim Neuanlegen einer Datenbankdatei mitzulöschen.
	            Directory.CreateDirectory(Path.GetDirectoryName(DOffice.ClientMdbFileName));
	            // Removes a stale user database so it cannot be paired with the new database file.
	            File.Delete(DOffice.ClientMdbFileName);
	        }
	        else if (dataDirVersion == 1 || dataDirVersion == 2)
	        {
	            // Daten-Verzeichnis und Programm-Version passen nicht zusammen.
	            return false;
	        }
	    }
	    finally
	    {
            // Connect to the database in the current background thread.
#pragma warning disable 168
            var _ = DatabaseHelper.SessionFactory;
#pragma warning restore 168
	    }

        return true;
	}


	#endregion

	#region Properties

	public static string Id
	{
		get { return "DB.INIT"; }
	}

	#endregion

	#region Methods

	protected Dispatcher AppDispatcher
	{
		get { return Application.Current.Dispatcher; }
	}

	protected virtual void OnInitialized()
	{
		// Database access is allowed before listeners run so their handlers can query at once.
		BackgroundTaskScheduler.IsDatabaseAccessAllowed = true;

		var handler = Initialized;
		if (handler != null)
		{
			handler(this, new EventArgs());
		}
	}

	protected virtual void FixDatabase()
	{
		using (var update = DatabaseHelper.CreateUpdater(CreateDbFix()))
		{
			// When UpdateDatabase already ran scripts, its condition data with the pre-update
			// version is reused; otherwise it is built here.
			if (_fdbFixData == null)
			{
                var oldVersion = update.DbFixData.DbVersion;
				// Module 1845 supplies the application version compared against the database
				// version.
				var appVersion = DbFixConditionData.GetModuleVersion(DatabaseHelper.SessionFactory, 1845);
				_fdbFixData = new DbFixConditionData(appVersion, oldVersion);
			}

			update.DbFix.ApplyFixes(_fdbFixData);
		}
	}

	void UpdateDbUpdateProcessed(object sender, DbUpdateExecuteScriptEventArgs args)
	{
		// If UpdateDbUpdateProcessed was fired in a different thread provide
		// a corresponding mechanism to perform the actual functionality in the UI-Thread.
		if (!AppDispatcher.CheckAccess())
		{
			// Re-enters this method on the UI thread, since the progress dialog may only be
			// touched there.
			AppDispatcher.Invoke(new Action<object, DbUpdateExecuteScriptEventArgs>(UpdateDbUpdateProcessed),
				sender, args);
			return;
		}

		if (_dbUpdateProgressDialog != null)
		{
			_dbUpdateProgressDialog.StepIt();
		}
	}

	bool UpdateDatabase()
    {
        List<IDbUpdateEntry> updateEntries = DatabaseHelper.GetDefaultDbUpdateEntries().ToList();
		// Appended after the default entries so it runs after them.
		updateEntries.Add(new ConvertEveAcknowledgeV1());
		updateEntries.Add(new QUANEDEX.Olump.DbUpdates.CopyTransferLog());

		var dbUpdate = DatabaseHelper.CreateUpdater(updateEntries, CreateDbFix());

		// Returning early skips subscribing the progress handlers when nothing has to run.
		if (dbUpdate.MissingUpdateEntries.Count == 0)
		{
			// no updates are required.
			return false;
		}

		dbUpdate.UpdateStart += UpdateDbStart;
		dbUpdate.UpdateScriptProcessing += UpdateDbUpdateProcessing;
		dbUpdate.UpdateScriptProcessed += UpdateDbUpdateProcessed;
		dbUpdate.UpdateEnd += UpdateDbEnd;

		try
		{
			// The version is captured before Execute so FixDatabase later sees the version from
			// before the update.
			var oldVersion = dbUpdate.DbFixData.DbVersion;
			var appVersion = DbFixConditionData.GetModuleVersion(DatabaseHelper.SessionFactory, 1845);
			_fdbFixData = new DbFixConditionData(appVersion, oldVersion);
			dbUpdate.DbFixData = _fdbFixData;

            dbUpdate.Execute();

            // True only if at least one script was actually applied.
            return dbUpdate.AppliedUpdateScripts.Count() > 0;
		}
		finally
		{
			dbUpdate.Dispose();
		}
	}

	DbFix CreateDbFix()
	{
		var entries = new List<IDbFixEntry>();
		entries.AddRange(DatabaseHelper.GetDefaultDbFixEntries());
		// Added after the default fixes.
		entries.Add(new SetMissingElsterTaxIds());

		return DatabaseHelper.CreateFix(entries);
	}

	#endregion
}
