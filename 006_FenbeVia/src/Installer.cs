/*
 * Installs or patch-updates an application from a compressed package. Install checks its inputs,
 * stops and disables configured Windows services, ends running program processes, extracts the
 * archive, verifies MD5 sums, registers COM libraries with regsvr32, installs services, and writes
 * settings, registry entries and shortcuts before restarting services and processes. Progress and
 * step boundaries reach the caller only through the events, and script hooks run at fixed points
 * through one shared script engine. Each stage raises RollBackPosition, and on any exception
 * RollbackInstalledElements undoes services, registrations and files down to that level, using
 * backups taken into a temporary Rollback folder before anything is overwritten.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FenbeVia.Common;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Exceptions;

using FenbeVia.Common.Types;
using FenbeVia.Configuration;
using FenbeVia.Configuration.Templates;
using FenbeVia.InstallerEventArgs;
using FenbeVia.Types;
using FenbeVia.Utils;
using IWshRuntimeLibrary;
using NLog;
using NLog.Config;
using NLog.Targets;
using SharpCompress.Archive;
using SharpCompress.Common;
using FenbeVia.Scripting;

namespace FenbeVia {
    /// <summary>
    /// One instance drives one Install call at a time. The per-run lists, flags and Log are rebuilt
    /// during Install, while Config, PercentProgress and the script engine are static and therefore
    /// shared by every instance in the process.
    /// </summary>
    internal class Installer {
        /// <summary>
        /// Backing field for ScriptEngine; stays null until the getter first runs or a caller
        /// assigns an engine.
        /// </summary>
        private static IScriptEngine _scriptEngine;
        /// <summary>
        /// Holds logging configuration
        /// </summary>
        internal static LoggingConfiguration Config;
        /// <summary>
        /// Name of the NLog logger that Install writes through, and also the logger name pattern of
        /// the rule StartLogger adds; the rule is found again by comparing against this exact
        /// string.
        /// </summary>
        private const string DefaultLogName = "FenbeVia.Installer.Execute";

        #region Properties and attributes   

        /// <summary>
        /// Folder under InstallationTemporaryPath that receives archive entries outside the
        /// application package before DoFileUnZipAndInstall copies them to their own targets; it is
        /// empty until that method runs.
        /// </summary>
        private string _updateCommitTemp = string.Empty;
        /// <summary>
        /// Folder under InstallationTemporaryPath holding copies of files that existed before the
        /// install. RollbackInstalledElements copies them back from here and refuses to run while
        /// this path is not rooted, which includes its initial empty value.
        /// </summary>
        private string _updateRollbackTemp = string.Empty;

        /// <summary>
        /// Central per-run list built by DoFileUnZipAndInstall: one entry per archive entry kept
        /// for writing, plus the files from the deleted-files list. Its flags (IsExists, IsBackup,
        /// IsDeleted, DoRegister, RegistrationIsDone) carry the state that registration and
        /// rollback rely on later.
        /// </summary>
        private List<FileSystemInformations> _relativeFileSystemPathes = new List<FileSystemInformations>();
        /// <summary>
        /// Template paths of files that need a regsvr32 registration; they are matched against the
        /// central list by RelativeTempPath to decide DoRegister.
        /// </summary>
        private List<FileSystemInformations> _relativeMustRegisterPathes = new List<FileSystemInformations>();
        /// <summary>
        /// Template paths that are left untouched when they already exist at their target: matching
        /// archive entries are dropped before extraction, and the paths are removed from the
        /// deleted-files list.
        /// </summary>
        private List<FileSystemInformations> _relativeNeverMoveIfExistsPathes = new List<FileSystemInformations>();
        /// <summary>
        /// Template paths skipped on a patch update whether or not they exist; they are also
        /// removed from the deleted-files list, so an update never deletes them.
        /// </summary>
        private List<FileSystemInformations> _relativeDoNotWriteIfUpdatePathes = new List<FileSystemInformations>();

        /// <summary>
        /// Name of the deleted-files list. GetDeletedFileList compares whole entry paths against
        /// it, so only a list at the archive root is found.
        /// </summary>
        private const string ListOfDeleted = "deleted_files.list";
        /// <summary>
        /// Format of one critical-process line: {0} is a running number starting at 1, {1} the
        /// module name and {2} the executable's full path.
        /// </summary>
        private const string CApplicationIsRunningMessage = "{0}. {1} ({2}) ist noch aktiv.";

        /// <summary>
        /// Percentage
        /// </summary>
        private static int PercentProgress { get; set; }

        /// <summary>
        /// stores a list of services which were installed
        /// </summary>
        private List<ServiceParameter> HasServicesInstalled { get; set; }

        /// <summary>
        /// stores a list of services which were deactivated
        /// </summary>
        private List<ServiceParameter> HasServicesDeactivated { get; set; }

        /// <summary>
        /// Logger of the current installation
        /// </summary>
        internal Logger Log { get; private set; }

        /// <summary>
        /// Initializes the logging configuration
        /// </summary>
        private static void InitLogging() {
            // Runs once per process: once Config is set, later installer instances reuse the same
            // NLog configuration and the target registered by InitLogTarget.
            if( Config == null ) {
                Config = new LoggingConfiguration();
                // The configuration is handed to LogManager first, so InitLogTarget receives the
                // configuration that is actually active.
                LogManager.Configuration = Config;
                InstallerLogTarget.InitLogTarget( LogManager.Configuration );
                // Makes loggers already obtained from LogManager pick up the new configuration.
                LogManager.ReconfigExistingLoggers();
            }
        }

        /// <summary>
        /// Starts the Logger
        /// </summary>
        /// <param name="parameter">Installationparameters</param>
        private void StartLogger(InstallParameter parameter) {
            // Lets StartLogger work even when InitLogging was not called before.
            if( Config == null ) {
                InitLogging();
            }
            try {
                // Log is cleared at the end of every Install, so each run configures the target
                // again for its own install path and versions.
                if( Log == null ) {
                    // Without a target named "fenbeVia", the installer runs without a log. Every
                    // log call checks Log for null.
                    var logTarget = LogManager.Configuration.FindTargetByName( "fenbeVia" ) as InstallerLogTarget;
                    if( logTarget != null ) {
                        // Log files go below the install path in Data\InstallerLog, which is why
                        // Install checks the install path before StartLogger runs.
                        logTarget.LogPath = Path.Combine( parameter.InstallPath, "Data\\InstallerLog" );
                        logTarget.UpdateVersionFrom = GlobalParameters.Versions.GetVersionString( GlobalParameters.Versions.BaseVersion, 3 );
                        logTarget.UpdateVersionTo = GlobalParameters.Versions.GetVersionString( GlobalParameters.Versions.NewVersion, 3 );
                        // The target's time stamp is refreshed on each run that sets up the
                        // logger.
                        logTarget.TimeStamp = DateTime.Now;
                        // Adds the Trace rule only once per process; a second rule for the same
                        // logger and target would send each message to the target twice.
                        if( LogManager.Configuration.LoggingRules.All( x => x.LoggerNamePattern != DefaultLogName ) ) {
                            LogManager.Configuration.LoggingRules.Add( new LoggingRule( DefaultLogName, LogLevel.Trace, logTarget ) );
                        }
                        // Reconfiguring after the rule change makes GetLogger return a logger that
                        // already writes to the target.
                        LogManager.ReconfigExistingLoggers();
                        Log = LogManager.GetLogger( DefaultLogName );
                    }
                }
            }
            catch {
                // Any failure while wiring the logger leaves the run without a log instead of
                // stopping the installation.
                Log = null;
                //Silence is golden
            }
        }


        /// <summary>
        /// Processes that could not be started will be transfered in this list
        /// </summary>
        internal List<string> NotStarted {
            // Filled by ReStartModules with the full paths of executables that were missing or
            // failed to start. Install replaces it with a new list at the start of each run, so
            // callers read it after EndSetupEvent.
            get;
            set;
        }

        /// <summary>
        /// Installation template (where the package is stored for this product)
        /// </summary>
        internal ITemplate InstallerTemplate {
            // Must be set before Install; a null template ends Install at once with
            // CanceledByError. It supplies the service, process, link, path and settings
            // configuration used throughout the run.
            get; set;
        }

        #endregion

        #region installser set/get event handling

        /// <summary>
        /// New Event for overall progress
        /// </summary>
        internal event SetupSetProgressEventHandler SetProgressEvent;

        /// <summary>
        /// New Event for current trask
        /// </summary>
        internal event SetupSetProgressTitleEventHandler SetProgressTitleEvent;

        /// <summary>
        /// New Event at end of setup
        /// </summary>
        internal event SetupEndSetupEventHandler EndSetupEvent;

        /// <summary>
        /// New Event for start of a setup step (end and start must be fired! one after another!)
        /// </summary>
        internal event SetupStartInstallStepEventHandler StartStepSetupEvent;

        /// <summary>
        /// New Event for step progress
        /// </summary>
        internal event SetupSetProgressEventHandler SetStepProgressEvent;

        /// <summary>
        /// New Event for current step tasks
        /// </summary>
        internal event SetupSetProgressTitleEventHandler SetStepProgressTitleEvent;

        /// <summary>
        /// New Event for end of a setup step (end and start must be fired! one after another!)
        /// </summary>
        internal event SetupEndInstallStepEventHandler EndStepSetupEvent;

        #endregion

        #region RollBackHandling 

        /// <summary>
        /// Stores the current rollback position
        /// </summary>
        internal int RollBackPosition { get; private set; }

        /// <summary>
        /// Stores the decision if a rollback was succesfull
        /// </summary>
        internal bool IsRollBackSuccessful { get; private set; }
        #endregion

        /// <summary>
        /// ScriptEngine getter
        /// </summary>
        internal static IScriptEngine ScriptEngine {
            // Creates the IronPython engine lazily on first use; the instance is static, so every
            // installer in the process shares it and the hooks it holds.
            get {
                if( _scriptEngine == null ) {
                    _scriptEngine = new IronPythonScriptEngine();
                }
                return _scriptEngine;
            }
            set {
                // Replaces the shared engine for all installers; assigning null makes the next get
                // create a new IronPython engine.
                _scriptEngine = value;
            }
        }

        /// <summary>
        /// Runs the whole installation synchronously and reports the outcome only through
        /// EndSetupEvent, not by return value or exception: every failure is caught, rolled back as
        /// far as RollBackPosition allows, and passed on with a ClosingResult. The cancellation
        /// token is only polled between stages and between archive entries, so a cancel takes
        /// effect at the next check.
        /// </summary>
        internal void Install(InstallParameter parameter, CancellationToken instCt) {
            // Hook scripts reach the parameter and the logger through ScriptMethods' static
            // members, so both are set before the first TriggerHook call.
            ScriptMethods.Parameter = parameter;
            this.NotStarted = new List<string>();
            this.HasServicesInstalled = new List<ServiceParameter>();
            this.HasServicesDeactivated = new List<ServiceParameter>();
            // Starting at zero means a failure before DoFileUnZipAndInstall has taken its backups
            // triggers no rollback at all.
            this.RollBackPosition = 0;
            // The result defaults to CanceledByError; only paths that assign ret before throwing
            // report anything else.
            var ret = ClosingResult.CanceledByError;
            try {
                if( InstallerTemplate == null || parameter == null ) {
                    throw new QuanedexSetupException( "Es ist kein Installationstemplate festgelegt!" );
                }

                // Values 1 and 2 cover the preparation; DoFileUnZipAndInstall moves the value to
                // 92, and each later finished stage adds one.
                PercentProgress = 1;
                // A relative install path is refused because every later step combines targets
                // with it and IsPathInsideFolder compares full paths.
                if( string.IsNullOrWhiteSpace( parameter.InstallPath ) || !Path.IsPathRooted( parameter.InstallPath ) ) {
                    throw new QuanedexSetupException( "Es ist kein Installationspfad ausgewählt!" );
                }

                // In uninstall mode the install path may be missing; every other mode requires it
                // to exist already.
                if( Program.InstallerMode != InstallerMode.Uninstall ) {
                    if( !Directory.Exists( parameter.InstallPath ) ) {
                        throw new QuanedexSetupException( "Es ist kein Installationspfad verfügbar!" );
                    }
                }
                //Wir behandeln hier jede Installation wie ein PatchInstall

                //Start Logger
                StartLogger( parameter );
                ScriptMethods.Log = Log;
                if( Log != null )
                    Log.Info( string.Format( "{0}-Installation für {1} gestartet!",
                        parameter.InstallMode == InstallationMode.PatchUpdateVersion ? "Patch-Update" : "Neu", InstallerTemplate.ApplicationTitle ) );

                // The events are raised without a null check, so a caller subscribes all seven
                // before calling Install.
                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Installation gestartet" ) );

                if( Program.IsSilentInstall ) {
                    if( Log != null ) {
                        Log.Info( string.Format( "Installiere nach {0}!", parameter.InstallPath ) );
                    }
                    if( !string.IsNullOrWhiteSpace( parameter.ConfigPath ) && Log != null ) {
                        Log.Info( string.Format( "Abweichender Konfigurationspfad {0}!", parameter.ConfigPath ) );
                    }
                }

                //prepare filesystempaths for execution 
                _relativeMustRegisterPathes.Clear();
                _relativeNeverMoveIfExistsPathes.Clear();
                _relativeDoNotWriteIfUpdatePathes.Clear();
                // The template lists are copied into fresh path lists on each run; a null list in
                // the template leaves its path list empty.
                if( InstallerTemplate.FilesMustHaveWindowsRegistration != null ) {
                    InstallerTemplate.FilesMustHaveWindowsRegistration.ForEach( x => _relativeMustRegisterPathes.Add( new FileSystemInformations( x ) ) );
                }
                if( InstallerTemplate.NeverMoveIfExists != null ) {
                    InstallerTemplate.NeverMoveIfExists.ForEach( x => _relativeNeverMoveIfExistsPathes.Add( new FileSystemInformations( x ) ) );
                }
                if( InstallerTemplate.DoNotWriteIfUpdate != null ) {
                    InstallerTemplate.DoNotWriteIfUpdate.ForEach( x => _relativeDoNotWriteIfUpdatePathes.Add( new FileSystemInformations( x ) ) );
                }
                //Check Services (deactivate, stop and get setting)
                if( InstallerTemplate.ServicesToInstall != null && InstallerTemplate.ServicesToInstall.Count > 0 ) {
                    // Runs before any process shutdown or file work: services that already exist
                    // are stopped and disabled here, and ActivateServices later restores the start
                    // mode recorded by this step.
                    CheckServices( InstallerTemplate.ServicesToInstall );
                }

                // Running processes are only checked on a patch update; a fresh installation
                // extracts without looking for them.
                if( parameter.InstallMode == InstallationMode.PatchUpdateVersion ) {
                    SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Prüfen und Beenden laufender Prozesse" ) );
                    //Check if the application is running
                    string message = string.Empty;
                    var result = ShutDownExecutable( parameter, ref message );
                    // A critical process or an error while checking ends the run; ret takes the
                    // result before the throw, so EndSetupEvent reports the real cause instead of
                    // the default.
                    if( result == ClosingResult.CanceledByCriticalProcess || result == ClosingResult.CanceledByError ) {
                        if( result == ClosingResult.CanceledByError ) {
                            message = string.Format( "Prozesse konnten nicht beendet werden, beenden Sie alle {0}-Anwendungen und versuchen Sie es erneut!", InstallerTemplate.ApplicationTitle );
                            if( Log != null )
                                Log.Error( message );
                        }
                        else if( result == ClosingResult.CanceledByCriticalProcess ) {
                            // For a critical process, message already holds one numbered line per
                            // process from ShutDownExecutable, which is placed below the heading.
                            message = string.Format( "Bevor Sie eine Installation durchführen beenden Sie bitte folgende kritische Prozesse:{0}{1}",
                                Environment.NewLine, message );
                            if( Log != null )
                                Log.Warn( message );
                        }
                        ret = result;
                        throw new QuanedexSetupException( message );
                    }
                    if( Log != null )
                        Log.Info( string.Format( "Laufende {0}-Prozesse beendet!", InstallerTemplate.ApplicationTitle ) );
                }

                PercentProgress = 2;

                //actions pre install cancelmonitoring start
                if( instCt.IsCancellationRequested ) {
                    if( Log != null ) {
                        Log.Info( "Abbruch durch Benutzer!" );
                    }
                    ret = ClosingResult.CanceledByUser;
                    throw new QuanedexSetupException( "" );
                }

                //PreparationStep end
                // Start
                StartStepSetupEvent( this, new EventArgs() );
                SetProgressEvent( this, new SetupSetProgressEventArgs( PercentProgress ) );
                SetStepProgressEvent( this, new SetupSetProgressEventArgs( 99 ) );
                // end
                EndStepSetupEvent( this, new EventArgs() );
                //hook: preInstallHook(parameter)
                TriggerHook( "preInstallHook" );

                // Both the package archive and its MD5 list must exist; ValidateMd5Sums later
                // repeats its own check for the MD5 file.
                if( !System.IO.File.Exists( parameter.ArchivePath ) || !System.IO.File.Exists( parameter.Md5Path ) ) {
                    throw new QuanedexSetupException( "Die Installationsdateien sind nicht verfügbar!" );
                }
                if( instCt.IsCancellationRequested ) {
                    if( Log != null ) {
                        Log.Info( "Abbruch durch Benutzer!" );
                    }
                    ret = ClosingResult.CanceledByUser;
                    throw new QuanedexSetupException( "" );
                }

                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Prüfen des Datei-Systems" ) );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Datei-Systemprüfung durchführen" ) );
                // Returns the overall percentage reached: 92 on a normal finish, or the partial
                // value after a cancel inside the extraction loop. The check below turns such a
                // cancel into CanceledByUser, and the catch block then restores files from
                // RollBackPosition 1.
                PercentProgress = DoFileUnZipAndInstall( parameter, PercentProgress, instCt );
                if( instCt.IsCancellationRequested ) {
                    if( Log != null ) {
                        Log.Info( "Abbruch durch Benutzer!" );
                    }
                    ret = ClosingResult.CanceledByUser;
                    throw new QuanedexSetupException( "" );
                }


                // Example on a full run: 92 after extraction, 93 here, 94 after registration, 95
                // after services when any are configured, then settings and registry add one each.
                PercentProgress++;
                // Start Next Step
                StartStepSetupEvent( this, new EventArgs() );
                SetProgressEvent( this, new SetupSetProgressEventArgs( PercentProgress ) );
                SetStepProgressEvent( this, new SetupSetProgressEventArgs( 99 ) );
                // End Next Step
                // Set Next Step
                EndStepSetupEvent( this, new EventArgs() );

                //Validate File MD5
                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Überprüfen der Installation" ) );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Installationsprüfung" ) );
                // Hashes are checked on the files as written to disk, so a mismatch stops the run
                // before anything is registered or started, with files still rolled back.
                ValidateMd5Sums( parameter );

                //hook: postUnzipHook(parameter)
                TriggerHook( "postUnzipHook" );

                if( Log != null )
                    Log.Info( "Erforderliche Registrierungen für Anwendungselemente werden durchgeführt!" );
                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Registrieren von Bibliotheken und Steuerelementen" ) );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Systemregisrierungen durchführen" ) );

                // Only files flagged DoRegister during extraction are registered; when none is
                // flagged, RollBackPosition stays at 1.
                RegisterFilesSystem32DllFiles( parameter );
                PercentProgress++;
                // Start Next Step
                StartStepSetupEvent( this, new EventArgs() );
                SetProgressEvent( this, new SetupSetProgressEventArgs( PercentProgress ) );
                SetStepProgressEvent( this, new SetupSetProgressEventArgs( 99 ) );
                // End Next Step
                EndStepSetupEvent( this, new EventArgs() );


                //If Services are to install let´s do this now
                if( InstallerTemplate.ServicesToInstall != null &&
                    InstallerTemplate.ServicesToInstall.Count > 0 ) {
                    if( Log != null )
                        Log.Info( "Services werden installiert!" );

                    SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Installieren der Anwendunges" ) );
                    SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Anwendungskonfiguration schreiben" ) );
                    // Only services that are not yet present get installed; those that already
                    // existed were stopped and disabled by CheckServices and are brought back by
                    // ActivateServices.
                    InstallServices( parameter, InstallerTemplate.ServicesToInstall );
                    PercentProgress++;
                    // Start Next Step
                    StartStepSetupEvent( this, new EventArgs() );
                    SetProgressEvent( this, new SetupSetProgressEventArgs( PercentProgress ) );
                    SetStepProgressEvent( this, new SetupSetProgressEventArgs( 99 ) );
                    // End Next Step
                    EndStepSetupEvent( this, new EventArgs() );

                    if( Log != null )
                        Log.Info( "Services sind installiert!" );
                }
                if( Log != null )
                    Log.Info( "Settings werden aktualisiert!" );
                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Schreiben der Anwendungskonfiguration" ) );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Anwendungskonfiguration schreiben" ) );
                // Because RollBackPosition is cleared right after this call, failures from here on
                // (registry, links, hooks, service and process starts) end the run without
                // restoring files, services or registrations.
                WriteSettingEntrys( parameter );
                //Don´t roll back what´s done in Settings
                RollBackPosition = 0;
                PercentProgress++;
                // Start Next Step
                StartStepSetupEvent( this, new EventArgs() );
                SetProgressEvent( this, new SetupSetProgressEventArgs( PercentProgress ) );
                SetStepProgressEvent( this, new SetupSetProgressEventArgs( 99 ) );
                // End Next Step
                EndStepSetupEvent( this, new EventArgs() );

                if( Log != null )
                    Log.Info( "Settings wurden abgeschlossen!" );

                //Einträge in die Registrierungsdatenbank
                if( Log != null )
                    Log.Info( "Registrierungseinträge werden aktualisiert!" );
                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Aktualisieren der Windows-Registry" ) );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Schreiben der Registry-Einträge" ) );
                // Delegates to the template; any exception comes back as a setup exception with
                // the original as inner exception.
                WriteRegistryEntries( parameter );
                PercentProgress++;
                // Start Next Step
                StartStepSetupEvent( this, new EventArgs() );
                SetProgressEvent( this, new SetupSetProgressEventArgs( PercentProgress ) );
                SetStepProgressEvent( this, new SetupSetProgressEventArgs( 99 ) );
                // End Next Step
                EndStepSetupEvent( this, new EventArgs() );

                if( Log != null )
                    Log.Info( "Registrierungseinträge sind aktualisiert!" );

                //Startmenüeinträge und Desktopverlinkungen vorhanden?
                if( Log != null )
                    Log.Info( "Verlinkungen werden aktualisiert!" );
                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Setzen von Anwendungslinks" ) );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Schreiben der Startmenü-Einträge" ) );
                // Creates start menu and desktop shortcuts; a missing target file or icon skips
                // that part quietly instead of failing the run.
                RefreshStartMenu( parameter );
                if( Log != null )
                    Log.Info( "Verlinkungen wurden aktualisiert!" );

                //init post configurationsupdate before anything executes
                TriggerHook( "postConfUpdateHook" );

                //If services were desactivated / installed / not started let´s do this now
                if( (HasServicesDeactivated.Count + HasServicesInstalled.Count) > 0 ) {
                    SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Starten benötigter Dienste" ) );
                    SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Dienste starten" ) );
                    ActivateServices( false );
                }

                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Starten benötigter Prozesse" ) );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Prozesse starten" ) );
                // Failed starts do not fail the installation; they are collected in NotStarted.
                ReStartModules( parameter );

                TriggerHook( "postInstallHook" );

                if( Program.IsSilentInstall ) {
                    // Only in silent mode does the template run its PowerShell step, with the
                    // current logger.
                    InstallerTemplate.ExecutePowerShellInSilentMode( parameter, Log );
                }

                ret = ClosingResult.Successful;
                if( Log != null )
                    Log.Info( "Installation erfolgreich abgeschlossen!" );

                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Installation erfolgreich abgeschlossen" ) );

                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "" ) );
                // ok, last step let setup know we're done    
                EndSetupEvent( this, new SetupEndSetupEventArgs( ret, null, false, false ) );
            }
            catch( Exception ex ) {
                // Tells EndSetupEvent whether a rollback was attempted at all, separately from
                // whether it succeeded.
                var rollbackRegistrations = false;
                // RollBackPosition is 1 once file backups exist, 2 after COM registration, 3 after
                // service installation, and 0 again once settings are written or a rollback has
                // fully succeeded.
                if( RollBackPosition > 0 ) {
                    rollbackRegistrations = true;
                    RollbackInstalledElements( parameter );
                    // A template that reports a failed settings rollback marks the whole rollback
                    // as failed, even when RollbackInstalledElements succeeded.
                    if( InstallerTemplate.IsSettingsRollbackSuccess.HasValue ) {
                        if( !InstallerTemplate.IsSettingsRollbackSuccess.Value ) {
                            IsRollBackSuccessful = false;
                        }
                    }
                }

                // A SetupCanceledByUserException from any step also counts as a user cancel; the
                // installer's own cancel checks set ret directly.
                if( ex is SetupCanceledByUserException ) {
                    ret = ClosingResult.CanceledByUser;
                }

                // The log text names the cause from ret: user cancel, critical process, or a
                // generic error for everything else.
                if( Log != null ) {
                    var message = "Fehler";
                    if( ret == ClosingResult.CanceledByUser ) {
                        message = "Benutzer-Abbruch";
                    }
                    else if( ret == ClosingResult.CanceledByCriticalProcess ) {
                        message = "laufendem Prozess";
                    }
                    Log.Error( string.Format( "Installation auf Grund von {0} fehlgeschlagen!", message ) );
                }
                // EndStepSetupEvent follows to close the step that was open when the failure
                // happened.
                EndSetupEvent( this, new SetupEndSetupEventArgs( ret, ex, rollbackRegistrations, IsRollBackSuccessful ) );
                // end pending step
                EndStepSetupEvent( this, new EventArgs() );
            }
            // Dropping the logger makes the next Install configure the log target again for its
            // own path.
            Log = null;
        }

        /// <summary>
        /// Makes sure the target registered under the key UnInstall exists and carries the Hidden
        /// attribute; a missing key or a relative path throws, which aborts the extraction that
        /// called it.
        /// </summary>
        private void SetUnInstallFolderIfNotExists() {
            string targetDir;
            if( GlobalParameters.NonApplicationPackageTargets.TryGetValue( "UnInstall", out targetDir ) ) {

                if( !Path.IsPathRooted( targetDir ) ) {
                    throw new QuanedexSetupException( "Das Anlegen des UnInstall-Ordners ist fehlgeschlagen!" );
                }
                var di = new DirectoryInfo( targetDir );
                if( !Directory.Exists( targetDir ) ) {
                    di = Directory.CreateDirectory( targetDir );
                }
                // Adds Hidden only when it is absent and keeps the other attributes, also on a
                // folder that existed before.
                if( !((di.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden) ) {
                    di.Attributes = di.Attributes | (FileAttributes.Hidden);
                }
            }
            else {
                throw new QuanedexSetupException( "Das Anlegen des UnInstall-Ordners ist fehlgeschlagen!" );
            }
        }

        #region Services

        /// <summary>
        /// For each configured service that already exists, records whether it was running, stops
        /// it within its timeout and disables it, remembering the previous start mode. A service
        /// that was already stopped gets StartServiceAfterInstall cleared, so it stays stopped
        /// afterwards. Services that do not exist yet are left for InstallServices. The first
        /// service that cannot be stopped or disabled ends the run with a setup exception.
        /// </summary>
        private void CheckServices(List<ServiceParameter> services) {
            var error = string.Empty;
            foreach( var service in services ) {
                // SingleOrDefault returns null for a service that is not installed; the full
                // service list is fetched again for every configured service.
                var existingService = ServiceController.GetServices().Where( x => x.ServiceName == service.ServiceName ).SingleOrDefault();
                if( existingService != null ) {
                    service.IsServiceExists = true;
                    if(existingService.Status != ServiceControllerStatus.Stopped) {
                        service.IsServiceExistsAndRunning = true;
                    } else {
                        service.StartServiceAfterInstall = false;
                    }
                    //Stop service if it is running
                    try {
                        // WaitForStatus throws System.ServiceProcess.TimeoutException when the
                        // service has not stopped within ServiceTimeoutMilliseconds; that case
                        // gets its own message below.
                        if( existingService.CanStop && existingService.Status != ServiceControllerStatus.Stopped ) {
                            existingService.Stop();
                            var wait = TimeSpan.FromMilliseconds( service.ServiceTimeoutMilliseconds );
                            existingService.WaitForStatus( ServiceControllerStatus.Stopped, wait );
                        }
                        // Stopping has to come first because SetServiceStartMode refuses any
                        // service that is not stopped; the returned previous mode is what
                        // ActivateServices restores.
                        service.OldStartType = SetServiceStartMode( existingService, ServiceStartMode.Disabled );
                        // Only services that were both stopped and disabled are listed for
                        // reactivation.
                        HasServicesDeactivated.Add( service );

                        if( Log != null ) {
                            Log.Error( string.Format( "Der Dienst {0} wurde angehalten und deaktiviert.", service.DisplayName ) );
                        }

                    }
                    catch( System.ServiceProcess.TimeoutException ) {
                        error = string.Format( "Der Dienst {0} konnte auf grund einer Zeitüberschreitung nicht beendet werden!", service.DisplayName );
                        if( Log != null ) {
                            Log.Error( error );
                        }
                        throw new QuanedexSetupException( error );
                    }
                    catch( Exception ex ) {
                        error = string.Format( "Der Dienst {0} konnte auf grund eines Fehlers nicht beendet werden, System meldet... {1}", service.DisplayName, ex.Message );
                        if( Log != null ) {
                            Log.Error( error );
                        }
                        throw new QuanedexSetupException( error, ex );
                    }
                }
            }
        }

        /// <summary>
        /// Installs every configured service that is not registered yet, using a
        /// TransactedInstaller around a ServiceProcessInstaller and a ServiceInstaller. After the
        /// first failure the remaining services are skipped and the stored error is rethrown once
        /// the loop ends. Services installed before that failure are already in
        /// HasServicesInstalled, so RollbackServices can remove them.
        /// </summary>
        private void InstallServices(InstallParameter parameter, List<ServiceParameter> services) {
            // Set before any work, so even a failure on the first service rolls back services,
            // registrations and files.
            RollBackPosition = 3;
            Exception error = null;
            services.ForEach( service => {
                if( error == null ) {
                    //check if the service is not installed
                    var existingService = ServiceController.GetServices().Where( x => x.ServiceName == service.ServiceName ).SingleOrDefault();
                    if( existingService == null ) {
                        using( var transactedInstaller = new TransactedInstaller() ) {
                            using( var processInstaller = new ServiceProcessInstaller() ) {
                                try {
                                    processInstaller.Account = service.Account;
                                    // An account value outside the ServiceAccount enumeration is
                                    // refused; the empty-message exception lands in the catch
                                    // below and becomes this service's error.
                                    if( !Enum.IsDefined( typeof( ServiceAccount ), processInstaller.Account ) ) {
                                        throw new QuanedexSetupException( string.Empty );
                                    }
                                    var serviceInstaller = new ServiceInstaller {
                                        Description = service.Description,
                                        DisplayName = service.DisplayName,
                                        ServiceName = service.ServiceName,
                                        StartType = service.StartType
                                    };
                                    processInstaller.Installers.Add( serviceInstaller );
                                    transactedInstaller.Installers.Add( processInstaller );
                                    var context = new InstallContext();
                                    //if the service is saved in the application pack, the relative path must be rebuild..
                                    if( service.ImagePath.StartsWith( GlobalParameters.ApplicationPackageKey + "\\" ) ) {
                                        // ImagePath is overwritten on the ServiceParameter itself,
                                        // so RollbackServices later passes the resolved path to
                                        // the uninstaller.
                                        service.ImagePath = parameter.InstallPath + service.ImagePath.Substring( GlobalParameters.ApplicationPackageKey.Length );
                                    }
                                    else {
                                        // Otherwise the first path segment names an entry in
                                        // NonApplicationPackageTargets; the dictionary indexer
                                        // throws for an unknown segment, which fails this service.
                                        var serviceSplit = service.ImagePath.Split( Path.DirectorySeparatorChar );
                                        var installTarget = GlobalParameters.NonApplicationPackageTargets[serviceSplit[0]];
                                        service.ImagePath = installTarget + service.ImagePath.Substring( serviceSplit[0].Length );
                                    }
                                    // assemblypath tells the installer which executable the
                                    // service runs.
                                    context.Parameters.Add( "assemblypath", service.ImagePath );
                                    transactedInstaller.Context = context;
                                    // A new Hashtable serves as the saved state;
                                    // TransactedInstaller undoes its own steps if the install
                                    // throws.
                                    transactedInstaller.Install( new Hashtable() );
                                    HasServicesInstalled.Add( service );
                                    if( Log != null ) {
                                        Log.Info( string.Format( "Der Dienst {0} wurde installiert.", service.DisplayName ) );
                                    }
                                }
                                catch( Exception ex ) {
                                    var serviceError = string.Format( "Der Dienst {0} konnte auf grund eines Fehlers nicht installiert werden, System meldet... {1}", service.DisplayName, ex.Message );
                                    if( Log != null ) {
                                        Log.Error( serviceError );
                                    }
                                    error = new QuanedexSetupException( serviceError, ex );
                                }
                            }
                        }
                    }
                }
            } );
            if( error != null ) {
                throw error;
            }
        }

        /// <summary>
        /// Every deactivated service gets its old start mode back and is started only if that mode
        /// is not Disabled, it was running before and StartServiceAfterInstall is still set.
        /// Outside a rollback, services installed by this run get their configured StartType and
        /// are started unless that is Disabled or StartServiceAfterInstall is off. Failures never
        /// throw: the names are collected and shown in one warning message box.
        /// </summary>
        private void ActivateServices(bool isRollback) {
            var hasServiceFaild = false;
            var errorServiceListing = string.Empty;
            //Collect them
            foreach( var service in HasServicesDeactivated ) {
                //Revert the configuration
                var existingService = ServiceController.GetServices().Where( x => x.ServiceName == service.ServiceName ).SingleOrDefault();
                if( existingService != null ) {
                    try {
                        SetServiceStartMode( existingService, service.OldStartType );
                        // Example: a service found stopped by CheckServices has
                        // StartServiceAfterInstall cleared, so it gets its old start mode back but
                        // is not started.
                        if( service.OldStartType != ServiceStartMode.Disabled && service.StartServiceAfterInstall && service.IsServiceExistsAndRunning ) {
                            existingService.Start();
                            if( Log != null ) {
                                Log.Info( string.Format( "Der Dienst {0} wurde gestarted.", service.DisplayName ) );
                            }
                        }
                    }
                    catch {
                        hasServiceFaild = true;
                        // Builds a list ending in a comma, for example "SvcA,SvcB,", which goes
                        // into the warning text as it is.
                        errorServiceListing = string.Format( "{0}{1},", errorServiceListing, service.ServiceName );
                    }
                }
            }
            // In a rollback, the installed services have already been removed by RollbackServices,
            // so only the deactivated ones are handled.
            if( !isRollback ) {
                foreach( var service in HasServicesInstalled ) {
                    //Start the services which we installed
                    var existingService = ServiceController.GetServices().Where( x => x.ServiceName == service.ServiceName ).SingleOrDefault();
                    if( existingService != null ) {
                        try {
                            SetServiceStartMode( existingService, service.StartType );
                            if( service.StartType != ServiceStartMode.Disabled && service.StartServiceAfterInstall ) {
                                existingService.Start();
                                if( Log != null ) {
                                    Log.Info( string.Format( "Der Dienst {0} wurde gestarted.", service.DisplayName ) );
                                }
                            }
                        }
                        catch {
                            hasServiceFaild = true;
                            errorServiceListing = string.Format( "{0}{1},", errorServiceListing, service.ServiceName );
                        }
                    }
                }
            }
            if( hasServiceFaild ) {
                var serviceMessage = string.Format( "Die Dienste {0} konnten nicht gestarted werden!", errorServiceListing );
                if( Log != null ) {
                    Log.Warn( serviceMessage );
                }
                // The box is modal, so the installation waits here until the user confirms it.
                MessageBox.Show( serviceMessage, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }

        /// <summary>
        /// Stops, disables and uninstalls every service this run installed, going on after each
        /// failure and returning false if any service could not be found, stopped or removed.
        /// </summary>
        private bool RollbackServices(InstallParameter parameter) {
            var rollbackResult = true;
            HasServicesInstalled.ForEach( service => {
                //Stop and Uninstall the Service
                ServiceController existingService = null;
                try {
                    // The lookup is guarded on its own, so a lookup failure only marks this one
                    // service as failed.
                    existingService = ServiceController.GetServices().Where( x => x.ServiceName == service.ServiceName ).SingleOrDefault();
                }
                catch {
                    existingService = null;
                    rollbackResult = false;
                    if( Log != null ) {
                        Log.Error( string.Format( "Der Dienst {0} konnte nicht eindeutig identifiziert werden.", service.ServiceName ) );
                    }
                }
                if( existingService != null ) {
                    var stopped = false;
                    try {
                        //Stop service if it is running
                        if( existingService.CanStop && existingService.Status != ServiceControllerStatus.Stopped ) {
                            existingService.Stop();
                            var wait = TimeSpan.FromMilliseconds( service.ServiceTimeoutMilliseconds );
                            existingService.WaitForStatus( ServiceControllerStatus.Stopped, wait );
                        }
                        //Zusatz für den Fall, dass wir die Services aktiv setzen müssen
                        SetServiceStartMode( existingService, ServiceStartMode.Disabled );
                        stopped = true;
                    }
                    catch {
                        rollbackResult = false;
                        if( Log != null ) {
                            Log.Error( string.Format( "Der Dienst {0} konnte nicht angehalten werden.", service.ServiceName ) );
                        }
                    }
                    if( stopped ) {
                        //Uninstaller Konfigurieren
                        using( var transactedInstaller = new TransactedInstaller() ) {
                            using( var processInstaller = new ServiceProcessInstaller() ) {
                                try {
                                    // The ServiceInstaller takes the names from the live service,
                                    // since Uninstall identifies the service by ServiceName.
                                    var serviceInstaller = new ServiceInstaller {
                                        DisplayName = existingService.DisplayName,
                                        ServiceName = existingService.ServiceName
                                    };
                                    processInstaller.Installers.Add( serviceInstaller );
                                    transactedInstaller.Installers.Add( processInstaller );
                                    var context = new InstallContext();
                                    context.Parameters.Add( "assemblypath", service.ImagePath );
                                    transactedInstaller.Context = context;
                                    // Uninstall is called with null as saved state.
                                    transactedInstaller.Uninstall( null );
                                    if( Log != null ) {
                                        Log.Info( string.Format( "Der Dienst {0} wurde de-installiert.", service.ServiceName ) );
                                    }
                                }
                                catch {
                                    rollbackResult = false;
                                    if( Log != null ) {
                                        Log.Error( string.Format( "Der Dienst {0} konnte nicht de-installiert.", service.ServiceName ) );
                                    }
                                }
                            }
                        }
                    }
                }
            } );
            return rollbackResult;
        }

        /// <summary>
        /// Changes a stopped service's start mode through WMI's Win32_Service ChangeStartMode and
        /// returns the mode it had before, translated through GlobalUtils.StartModeTranslator. The
        /// service must be stopped and its current WMI start mode must be a key of that translator,
        /// otherwise a setup exception is thrown.
        /// </summary>
        private static ServiceStartMode SetServiceStartMode(ServiceController serviceControler, ServiceStartMode mode) {
            //We need to stop the service to change the start modus!
            if( serviceControler.Status != ServiceControllerStatus.Stopped ) {
                throw new QuanedexSetupException( string.Format( "Der Dienst {0} konnte nicht beendet werden!", serviceControler.ServiceName ) );
            }
            //Connect
            var conn = new ConnectionOptions();
            conn.Impersonation = ImpersonationLevel.Impersonate;
            // Connects to root\cimv2 on the local machine by name, with impersonation, so the
            // change runs under the installer's own account.
            var aScope = new ManagementScope( "\\\\" + Environment.MachineName + "\\root\\cimv2" );
            aScope.Options = conn;
            //Create Query
            var queryString = "select * from Win32_Service";
            // All services are queried, and the one to change is picked on the client side by
            // Name.
            var query = new SelectQuery( queryString );
            //Execute Query...
            string oldStartMode = null;
            using( var qs = new ManagementObjectSearcher( aScope, query ) ) {
                foreach( ManagementObject service in qs.Get() ) {
                    if( service.Properties["Name"].Value.ToString() == serviceControler.ServiceName ) {
                        //Backup Old Value
                        oldStartMode = service.GetPropertyValue( "StartMode" ).ToString();
                        if( !GlobalUtils.StartModeTranslator.Keys.Contains( oldStartMode ) ) {
                            throw new QuanedexSetupException( string.Format( "Die Start-Mode von Dienst {0} darf nicht geändert werden!", serviceControler.ServiceName ) );
                        }
                        //Set the new Start Mode
                        var result = service.GetMethodParameters( "ChangeStartMode" );
                        // The enum name, such as Automatic, Manual or Disabled, is passed as the
                        // WMI StartMode string.
                        result["StartMode"] = Enum.GetName( mode.GetType(), mode );
                        service.InvokeMethod( "ChangeStartMode", result, null );
                        break;
                    }
                }
            }
            // If no WMI service matched, oldStartMode stays null and First throws
            // InvalidOperationException, which the callers catch like any other failure.
            return GlobalUtils.StartModeTranslator.Where( x => x.Key == oldStartMode ).Select( x => x.Value ).First();
        }
        #endregion

        #region Application functions
        /// <summary>
        /// Starts each configured post-install process from the install path and never throws: a
        /// missing executable or a failed start is logged and its full path added to NotStarted.
        /// Entries with an empty Exe are skipped, and started processes are not waited for.
        /// </summary>
        private void ReStartModules(InstallParameter parameter) {
            if( InstallerTemplate.StartProcessesAfterInstall != null && InstallerTemplate.StartProcessesAfterInstall.Count() > 0 ) {
                foreach( var process in InstallerTemplate.StartProcessesAfterInstall ) {
                    try {
                        if( !string.IsNullOrWhiteSpace( process.Exe ) ) {
                            if( !System.IO.File.Exists( Path.Combine( parameter.InstallPath, process.Exe ) ) ) {
                                NotStarted.Add( Path.Combine( parameter.InstallPath, process.Exe ) );
                                if( Log != null ) {
                                    Log.Error( string.Format( "Es existiert keine Datei {0}, also konnte diese nicht gestartet werden",
                                        Path.Combine( parameter.InstallPath, process.Exe ) ) );
                                }
                            }
                            else {
                                var start = new ProcessStartInfo();
                                start.FileName = Path.Combine( parameter.InstallPath, process.Exe );
                                start.UseShellExecute = false;
                                if( !string.IsNullOrWhiteSpace( process.Parameter ) ) {
                                    // The whole Parameter string is wrapped in quotes, so it
                                    // reaches the program as a single argument even when it
                                    // contains spaces.
                                    start.Arguments = string.Format( "\"{0}\"", process.Parameter );
                                }
                                Process.Start( start );
                                if( Log != null ) {
                                    Log.Info( string.Format( "Der Prozess {0} wurde erfolgreich gestartet!", process.Exe ) );
                                }
                            }
                        }
                    }
                    catch {
                        if( Log != null ) {
                            Log.Error( string.Format( "Der Prozess {0} unter Pfad {1} konnte nicht gestartet werden", process.Exe, parameter.InstallPath ) );
                        }
                        //store in no started (for later questions in some scenariios)
                        NotStarted.Add( Path.Combine( parameter.InstallPath, process.Exe ) );
                    }
                }
            }
        }

        /// <summary>
        /// Registers every extracted file flagged DoRegister, directories excluded, by launching
        /// regsvr32 silently. RollBackPosition becomes 2 only when there is something to register.
        /// Each file must exist at its target; the first missing file or failed launch ends the
        /// loop and comes back as a setup exception carrying the system message.
        /// </summary>
        private void RegisterFilesSystem32DllFiles(InstallParameter parameter) {
            try {
                // DoRegister was set during extraction: on a fresh install for each listed file,
                // on an update only for listed files that did not exist before.
                if( _relativeFileSystemPathes.Count(x => x.DoRegister) == 0 ) {
                    if( Log != null ) {
                        Log.Info( "Keine Registrierungen notwendig!" );
                    }
                    return;
                }
                RollBackPosition = 2;
                _relativeFileSystemPathes.Where( x => x.DoRegister && x.IsDirectory == false ).ToList().ForEach( y => {
                    string path = Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath );
                    if( !System.IO.File.Exists( path ) ) {
                        throw new QuanedexSetupException( string.Format( "Registrierungsziel {0} ist nicht vorhanden", path ) );
                    }
                    try {
                        // Process.Start does not wait for regsvr32 to finish; RegistrationIsDone
                        // records that the registration was launched, which is what the rollback
                        // keys on.
                        Process.Start( new ProcessStartInfo {
                            FileName = "regsvr32",
                            UseShellExecute = false,
                            Arguments = string.Format( "\"{0}\" /s", path)
                        } );
                        y.RegistrationIsDone = true;
                        if( Log != null ) {
                            Log.Info( string.Format( "{0} registriert!", path ) );
                        }
                    }
                    catch( Exception ex ) {
                        if( Log != null ) {
                            Log.Error( string.Format( "Registrieren von {0} fehlgeschlagen!", path ) );
                        }
                        throw ex;
                    }
                } );

            }
            catch( Exception ex ) {
                // Makes sure position 2 holds for any failure in this method, so
                // RollbackInstalledElements runs the unregister step for files already flagged
                // RegistrationIsDone.
                RollBackPosition = 2;
                throw new QuanedexSetupException( string.Format( "Installieren und Registrieren von COM-Elementen fehlgeschlagen!{0}System meldet:{0}{1}", Environment.NewLine, ex.Message ) );
            }
        }

        /// <summary>
        /// Unregisters, with regsvr32 /u /s, every file whose registration was launched and which
        /// still exists. A failed launch for one file is only logged; false comes back only when
        /// something outside those per-file handlers throws.
        /// </summary>
        private bool RollbackRegisterFilesSystem32DllFiles(InstallParameter parameter) {
            try {
                if( _relativeFileSystemPathes.Count( x => x.RegistrationIsDone ) == 0 ) {
                    return true;
                }
                // RollbackInstalledElements runs this before the file rollback, so the files to
                // unregister are still present; new files are deleted afterwards.
                _relativeFileSystemPathes.Where( x => x.DoRegister && x.RegistrationIsDone && !x.IsDirectory ).ToList().ForEach( y => {
                    var rollbackPath = Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath );
                    if( System.IO.File.Exists( rollbackPath ) ) {
                        try {
                            Process.Start( new ProcessStartInfo {
                                FileName = "regsvr32",
                                UseShellExecute = false,
                                Arguments = string.Format( "\"{0}\" /u /s", rollbackPath)
                            } );
                            if( Log != null ) {
                                Log.Info( string.Format( "{0} de-registriert!", rollbackPath ) );
                            }
                        }
                        catch {
                            if( Log != null ) {
                                Log.Error( string.Format( "Registrieung von {0} zurücksetzen fehlgeschlagen!", rollbackPath ) );
                            }
                        }
                    }
                } );
                return true;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// Creates one shortcut named by the link's key inside linkSavePosition, pointing at the
        /// link's start file. Roots are resolved by key: the application package key means the
        /// install path, any other key is looked up in NonApplicationPackageTargets. An unknown key
        /// or a missing start file means no shortcut is written; a missing icon only leaves the
        /// default icon.
        /// </summary>
        private void CreateLink(InstallParameter parameter, string linkSavePosition, KeyValuePair<string, LinkElement> lnk, WshShell shell) {
            string soucreSystemPath = null;
            string iconSavePath = null;
            string start = null;
            string iconTarget = null;
            //where´s the app root
            if( !lnk.Value.SystemStartUpPathKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ) {
                GlobalParameters.NonApplicationPackageTargets.TryGetValue( lnk.Value.SystemStartUpPathKey, out soucreSystemPath );
            }
            else {
                soucreSystemPath = parameter.InstallPath;
            }
            //Skip if the systempath does not exist
            if( !string.IsNullOrEmpty( soucreSystemPath ) ) {
                try {
                    // Path.Combine throws on invalid characters; that case is treated like a
                    // missing start file.
                    start = Path.Combine( soucreSystemPath, lnk.Value.RelativeStartPath );
                    if( !System.IO.File.Exists( start ) ) {
                        start = null;
                    }
                }
                catch {
                    start = null;
                }
                if( !string.IsNullOrEmpty( start ) ) {

                    //if there is an icon to link, determine it´s path and hold it
                    if( !string.IsNullOrEmpty( lnk.Value.IconPath ) && !string.IsNullOrEmpty( lnk.Value.SystemIconSavePathKey ) ) {
                        if( !lnk.Value.SystemIconSavePathKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ) {
                            GlobalParameters.NonApplicationPackageTargets.TryGetValue( lnk.Value.SystemIconSavePathKey, out iconSavePath );
                        }
                        else {
                            iconSavePath = parameter.InstallPath;
                        }


                        try {
                            // If the icon key was unknown, iconSavePath is null and Path.Combine
                            // throws; the catch turns that into no icon.
                            iconTarget = Path.Combine( iconSavePath, lnk.Value.IconPath );
                            if( !System.IO.File.Exists( iconTarget ) ) {
                                iconTarget = null;
                            }
                        }
                        catch {
                            iconTarget = null;
                        }
                    }

                    // For a name that yields another shortcut type, such as a URL shortcut, the
                    // cast gives null and nothing is saved.
                    var shortcut = shell.CreateShortcut( Path.Combine( linkSavePosition, lnk.Key ) ) as WshShortcut;
                    if( shortcut != null ) {
                        if( !string.IsNullOrEmpty( iconTarget ) ) {
                            shortcut.IconLocation = iconTarget;
                        }
                        shortcut.TargetPath = start;
                        shortcut.Save();
                    }
                }
            }
        }
        #endregion

        #region UnzipAndInstall  
        /// <summary>
        /// Extracts the archive and installs its content while keeping enough state for a full file
        /// rollback. It first decides which entries to write, dropping protected paths, resolves
        /// each entry's target, backs up whatever would be overwritten into the Rollback folder and
        /// deletes those originals, and only then sets RollBackPosition 1 and writes. Entries under
        /// the application package key go straight to the install path; all others are extracted to
        /// the Commit folder and copied to their targets afterwards.
        /// </summary>
        private int DoFileUnZipAndInstall(InstallParameter parameter, int percent, CancellationToken cancelRequest) {
            try {
                Exception error = null;
                //Send event the install moves to the next step :-)
                StartStepSetupEvent( this, new EventArgs() );
                // The step opened here is closed by Install after this method returns.
                SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Anlegen von temporären Verzeichnissen" ) );

                //set ...   
                int subpercent = 0;

                // Both folders live under InstallationTemporaryPath and are created when missing.
                _updateRollbackTemp = Path.Combine( parameter.InstallationTemporaryPath, "Rollback" );
                _updateCommitTemp = Path.Combine( parameter.InstallationTemporaryPath, "Commit" );

                if( Log != null ) {
                    Log.Info( string.Format( "Anlegen der temporären Installationsverzeichnisse {0} und {1}!", _updateCommitTemp, _updateRollbackTemp ) );
                }

                //Die Rollback-Verzeichnisse Anlegen
                if( !Directory.Exists( _updateRollbackTemp ) ) {
                    Directory.CreateDirectory( _updateRollbackTemp );
                }

                //Die Commit-Verzeichnisse Anlegen
                if( !Directory.Exists( _updateCommitTemp ) ) {
                    Directory.CreateDirectory( _updateCommitTemp );
                }
                if( Log != null ) {
                    Log.Info( string.Format( "Anlegen der temporären Installationsverzeichnisse erfolgreich!", _updateCommitTemp, _updateRollbackTemp ) );
                }

                //get the archive
                using( var archive = ArchiveFactory.Open( parameter.ArchivePath ) ) {
                    try {
                        //check installationpackage for overall-content (must have singel payload folder within)
                        if( archive.Entries.Count( x => x.FilePath.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ) != 1 ) {
                            throw new Exception( "Das Installationspacket enthält keinen Stammordner!" );
                        }

                        SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Installation der Anwendungsdateien wird vorbereitet" ) );
                        if( Log != null ) {
                            Log.Info( string.Format( "Vorbereiten der Installation!", _updateCommitTemp, _updateRollbackTemp ) );
                        }

                        //get deleted file liste
                        var deletedFiles = new List<FileSystemInformations>();
                        // The deleted-files list is only read on a patch update; a fresh install
                        // never removes files.
                        if( parameter.InstallMode == InstallationMode.PatchUpdateVersion ) {
                            var delfis = GetDeletedFileList( parameter, archive );
                            if( delfis.Count > 0 ) {
                                deletedFiles.AddRange( delfis );
                            }
                        }

                        //prepare filelist 
                        //  - skip "dynamic" files from installationsets if we're talking about an update
                        var archiveEntries = archive.Entries.ToList();
                        // On an update, protected paths are dropped from the entries to write: a
                        // directory drops itself and everything below it, and the trailing
                        // backslash keeps "Data" from matching "Database"; a file drops only its
                        // exact entry.
                        if( _relativeDoNotWriteIfUpdatePathes != null && parameter.InstallMode == InstallationMode.PatchUpdateVersion ) {
                            _relativeDoNotWriteIfUpdatePathes.ForEach( x => {
                                if( x.IsDirectory ) {
                                    archiveEntries = archiveEntries.Where( y => !y.FilePath.StartsWith( string.Format( "{0}\\", x.RelativeTempPath ),
                                        StringComparison.InvariantCultureIgnoreCase ) ).ToList();
                                }
                                archiveEntries = archiveEntries.Where( y => !y.FilePath.Equals( x.RelativeTempPath,
                                    StringComparison.InvariantCultureIgnoreCase ) ).ToList();
                            } );
                        }
                        //  - generate data for all following installation steps
                        _relativeDoNotWriteIfUpdatePathes.Where( x => !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( x => {
                            if( x.PackageKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ) {
                                x.AssociatedInstallTarget = parameter.InstallPath;
                            }
                            else {
                                //Try to get the target
                                string target;
                                GlobalParameters.NonApplicationPackageTargets.TryGetValue( x.PackageKey, out target );
                                if( string.IsNullOrEmpty( target ) ) {
                                    throw new Exception( string.Format( "Das Installationsziel {0} ist nicht konfiguriert", x.PackageKey ) );
                                }
                                x.AssociatedInstallTarget = target;
                            }
                        } );
                        // DoRegister is set on these template entries too, but
                        // RegisterFilesSystem32DllFiles reads the flags on the central list, which
                        // are decided further down.
                        _relativeMustRegisterPathes.Where( x => !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( x => {
                            if( x.PackageKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ) {
                                x.AssociatedInstallTarget = parameter.InstallPath;
                                x.DoRegister = true;
                            }
                            else {
                                //Try to get the target
                                string target;
                                GlobalParameters.NonApplicationPackageTargets.TryGetValue( x.PackageKey, out target );
                                if( string.IsNullOrEmpty( target ) ) {
                                    throw new Exception( string.Format( "Das Installationsziel {0} ist nicht konfiguriert", x.PackageKey ) );
                                }
                                x.AssociatedInstallTarget = target;
                                x.DoRegister = true;
                            }
                        } );
                        // IsExists is measured here, before anything is written, so it reflects
                        // the state from before this run.
                        _relativeNeverMoveIfExistsPathes.Where( x => !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( x => {
                            if( x.PackageKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ) {
                                x.AssociatedInstallTarget = parameter.InstallPath;
                                x.IsExists = x.IsDirectory ? Directory.Exists( Path.Combine( x.AssociatedInstallTarget, x.RelativeRealPath ) ) :
                                    System.IO.File.Exists( Path.Combine( x.AssociatedInstallTarget, x.RelativeRealPath ) );
                            }
                            else {
                                //Try to get the target
                                string target;
                                GlobalParameters.NonApplicationPackageTargets.TryGetValue( x.PackageKey, out target );
                                if( string.IsNullOrEmpty( target ) ) {
                                    throw new Exception( string.Format( "Das Installationsziel {0} ist nicht konfiguriert", x.PackageKey ) );
                                }
                                x.AssociatedInstallTarget = target;
                                x.IsExists = x.IsDirectory ? Directory.Exists( Path.Combine( x.AssociatedInstallTarget, x.RelativeRealPath ) ) :
                                    System.IO.File.Exists( Path.Combine( x.AssociatedInstallTarget, x.RelativeRealPath ) );
                            }
                        } );

                        //remove all entries if we have cached those items to keep them
                        if( _relativeNeverMoveIfExistsPathes != null ) {
                            // Existing kept paths are dropped from extraction like the
                            // update-protected ones, but in every install mode.
                            _relativeNeverMoveIfExistsPathes.Where( x => x.IsExists ).ToList().ForEach( y => {
                                if( y.IsDirectory ) {
                                    archiveEntries = archiveEntries.Where( z => !z.FilePath.StartsWith( string.Format( "{0}\\", y.RelativeTempPath ),
                                        StringComparison.InvariantCultureIgnoreCase ) ).ToList();
                                }
                                archiveEntries = archiveEntries.Where( z => !z.FilePath.Equals( y.RelativeTempPath, StringComparison.InvariantCultureIgnoreCase ) ).ToList();
                            } );
                        }
                        _relativeFileSystemPathes.Clear();
                        // The central list is rebuilt from the remaining entries, keeping each
                        // entry's directory flag.
                        archiveEntries.ForEach( x => _relativeFileSystemPathes.Add( new FileSystemInformations( x.FilePath ) { IsDirectory = x.IsDirectory } ) );
                        _relativeFileSystemPathes.Where( x => !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( y => {
                            if( y.PackageKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ) {
                                y.AssociatedInstallTarget = parameter.InstallPath;
                            }
                            else {
                                //Try to get the target
                                string target;
                                GlobalParameters.NonApplicationPackageTargets.TryGetValue( y.PackageKey, out target );
                                if( string.IsNullOrEmpty( target ) ) {
                                    throw new Exception( string.Format( "Das Installationsziel {0} ist nicht konfiguriert", y.PackageKey ) );
                                }
                                y.AssociatedInstallTarget = target;
                            }
                        } );

                        if( parameter.InstallMode == InstallationMode.PatchUpdateVersion && deletedFiles.Count > 0 ) {
                            // Deleted files that the package still contains are not added again;
                            // the rest join the list so they are backed up and deleted like
                            // overwritten files. Example: if the list names bin\old.dll and the
                            // package has no such entry, it is backed up, deleted, and brought
                            // back only by a rollback.
                            deletedFiles = deletedFiles.Where( x => !_relativeFileSystemPathes.Select( y => y.RelativeTempPath ).ToList().Contains( x.RelativeTempPath ) ).ToList();
                            _relativeFileSystemPathes.AddRange( deletedFiles );
                        }

                        //every target must stay inside its install target and the rollback folder
                        _relativeFileSystemPathes.Where( x => !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( y => {
                            if( !IsPathInsideFolder( y.AssociatedInstallTarget, Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath ) ) ||
                                !IsPathInsideFolder( _updateRollbackTemp, Path.Combine( _updateRollbackTemp, y.RelativeTempPath ) ) ) {
                                throw new Exception( string.Format( "Ungültiger Pfad {0} im Installationspaket!", y.RelativeTempPath ) );
                            }
                        } );

                        SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Rollback-Dateien sicheren" ) );

                        if( Log != null ) {
                            Log.Info( string.Format( "Rollback-Dateien werden gesichert!" ) );
                        }
                        // Existing directories get an empty twin in the Rollback folder and count
                        // as backed up; the rollback never deletes a directory that existed
                        // before.
                        _relativeFileSystemPathes.Where( x => x.IsDirectory && !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( y => {
                            //If the folder already exist we need a rollback copy
                            var di = new DirectoryInfo( Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath ) );
                            if( di.Exists ) {
                                y.IsExists = true;
                                Directory.CreateDirectory( Path.Combine( _updateRollbackTemp, y.RelativeTempPath ) );
                                y.IsBackup = true;
                            }
                        } );
                        _relativeFileSystemPathes.Where( x => !x.IsDirectory && !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( y => {
                            //If the file already exist we need a rollback copy
                            var fi = new FileInfo( Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath ) );
                            if( fi.Exists ) {
                                y.IsExists = true;
                                var destination = Path.Combine( _updateRollbackTemp, y.RelativeTempPath );
                                if( !Directory.Exists( Path.GetDirectoryName( destination ) ) ) {
                                    Directory.CreateDirectory( Path.GetDirectoryName( destination ) );
                                }
                                // Overwrites any older copy left in the Rollback folder by an
                                // earlier run.
                                fi.CopyTo( Path.Combine( _updateRollbackTemp, y.RelativeTempPath ), true );
                                y.IsBackup = true;
                            }
                            // Registration is decided per file: on a patch update only files new
                            // to the target are registered, on a fresh install each listed file
                            // is.
                            if( _relativeMustRegisterPathes.Count( z => z.RelativeTempPath.Equals( y.RelativeTempPath, StringComparison.InvariantCultureIgnoreCase ) ) > 0 ) {
                                if( parameter.InstallMode == InstallationMode.PatchUpdateVersion ) {
                                    if( !y.IsExists ) {
                                        y.DoRegister = true;
                                    }
                                }
                                else {
                                    y.DoRegister = true;
                                }
                            }
                        } );
                        if( Log != null ) {
                            Log.Info( string.Format( "Rollback-Dateien erfolgreich gesichert!" ) );
                        }

                        //Will not work if the backup is not working :-) Rollback-Information have to be perfect.
                        if( _relativeFileSystemPathes.Count( x => x.IsExists != x.IsBackup ) != 0 ) {
                            throw new Exception( "Das Erstellen der Rollback-Informationen ist fehlgeschlagen" );
                        }
                        if( Log != null ) {
                            Log.Info( string.Format( "Installationsbereinigung wird gestartet!" ) );
                        }
                        // From here on originals are deleted, so any failure has to restore them
                        // from the backups.
                        RollBackPosition = 1;
                        SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Installation-Ziele vorbereiten" ) );
                        //prepare Destinations for installs
                        if( !Directory.Exists( parameter.InstallPath ) ) {
                            // A missing install path is only created; no deletions happen on this
                            // branch.
                            Directory.CreateDirectory( parameter.InstallPath );
                        }
                        else {
                            // Existing files are deleted first, so every later write creates a new
                            // file; this is also where files from the deleted-files list
                            // disappear, since they are in the central list as existing entries.
                            _relativeFileSystemPathes.Where( x => x.IsExists && !x.IsDirectory ).ToList().ForEach( y => {
                                var fi = new FileInfo( Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath ) );
                                fi.Delete();
                                y.IsDeleted = !fi.Exists;
                            } );
                        }
                        // Every existing file must now be gone, and no other entry may be marked
                        // deleted.
                        if( _relativeFileSystemPathes.Count( x => ((x.IsExists && !x.IsDirectory) != x.IsDeleted) ) != 0 ) {
                            throw new Exception( "Bereinigen vorhandener Dateien im Installationsordner ist fehlgeschlagen" );
                        }
                        if( Log != null ) {
                            Log.Info( string.Format( "Installation erfolgreich bereinigt!" ) );
                        }
                        if( Log != null ) {
                            Log.Info( string.Format( "Vorbereiten der Installation abgeschlossen!" ) );
                        }

                        //calculate the percentage for the outroutput number(steps to extract and commit)
                        decimal overall = archive.Entries.Count();
                        // The overall bar has 90 minus the start value left before the fixed 92
                        // set at the end; called from Install with 2, that is 88 points.
                        var oldpercent = (90 - percent);


                        var setProgress = 0;
                        var setStepProgress = 0;
                        var allowSetProgress = 0;
                        var allowSetStepProgress = 0;
                        // Example with 440 entries and a start of 2: allowSetStepProgress =
                        // ceil(440/88) = 5 and allowSetProgress = ceil(440/99) = 5, so both bars
                        // move by one every fifth entry. With fewer entries than points the value
                        // stays 0, and the bar moves on every entry instead.
                        if( overall >= 99 ) {
                            allowSetProgress = ( int ) Math.Ceiling( overall / 99);
                        }
                        if( overall >= oldpercent ) {
                            allowSetStepProgress = ( int ) Math.Ceiling( overall / oldpercent);
                        }

                        if( Log != null ) {
                            Log.Info( string.Format( "Entpacken und Kopieren des Installationspacketes!" ) );
                        }
                        SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Entpacken und Kopieren des Installationspacketes" ) );

                        //unzip and install the archive
                        foreach( var entry in archiveEntries ) {
                            //Verify if we should increase the fancy progressbar
                            if( allowSetStepProgress != 0 ) {
                                // setProgress and allowSetStepProgress throttle the overall bar;
                                // setStepProgress and allowSetProgress throttle the step bar.
                                if( setProgress >= allowSetStepProgress ) {
                                    percent++;
                                    SetProgressEvent( this, new SetupSetProgressEventArgs( percent ) );
                                    setProgress = 0;
                                }
                            }
                            else {
                                percent++;
                                SetProgressEvent( this, new SetupSetProgressEventArgs( percent ) );
                            }

                            if( allowSetProgress != 0 ) {
                                if( setStepProgress >= allowSetProgress ) {
                                    subpercent++;
                                    SetStepProgressEvent( this, new SetupSetProgressEventArgs( subpercent ) );
                                    setStepProgress = 0;
                                }
                            }
                            else {
                                subpercent++;
                                SetStepProgressEvent( this, new SetupSetProgressEventArgs( subpercent ) );
                            }

                            if( entry.IsDirectory ) {
                                // Directory entries of the application package are created
                                // directly below the install path, after stripping the key and its
                                // separator.
                                if( entry.FilePath.StartsWith( GlobalParameters.ApplicationPackageKey + "\\", StringComparison.InvariantCultureIgnoreCase ) ) {
                                    //Create MainAssociate Folder if not exists
                                    var createDirectory = Path.Combine( parameter.InstallPath, entry.FilePath.Substring( ( GlobalParameters.ApplicationPackageKey + "\\" ).Length ) );
                                    // Containment is checked again at write time on the stripped
                                    // path.
                                    if( !IsPathInsideFolder( parameter.InstallPath, createDirectory ) ) {
                                        throw new Exception( string.Format( "Ungültiger Pfad {0} im Installationspaket!", entry.FilePath ) );
                                    }
                                    if( !Directory.Exists( createDirectory ) ) {
                                        Directory.CreateDirectory( createDirectory );
                                        if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                            Log.Info( string.Format( "Verzeichnis {0} erzeugt!", createDirectory ) );
                                        }
                                    }
                                }
                                else {
                                    //Create Temporary Folder if not exists
                                    if( !IsPathInsideFolder( _updateCommitTemp, Path.Combine( _updateCommitTemp, entry.FilePath ) ) ) {
                                        throw new Exception( string.Format( "Ungültiger Pfad {0} im Installationspaket!", entry.FilePath ) );
                                    }
                                    if( !Directory.Exists( Path.Combine( _updateCommitTemp, entry.FilePath ) ) ) {
                                        // Directories of other packages are extracted with their
                                        // full path into the Commit folder; the copy step below
                                        // creates them at their target.
                                        entry.WriteToDirectory( _updateCommitTemp, ExtractOptions.ExtractFullPath );
                                    }
                                }
                            }
                            else {
                                //When we're not talking about a folder :-) - but files!!!
                                if( entry.FilePath.StartsWith( GlobalParameters.ApplicationPackageKey + "\\", StringComparison.InvariantCultureIgnoreCase ) ) {
                                    //inflate packet content to destination
                                    var writePath = entry.FilePath.Substring( ( GlobalParameters.ApplicationPackageKey + "\\" ).Length );
                                    //update progress title for GUI ;-)
                                    SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( string.Format( "Datei {0} wird entpackt und installiert", writePath ) ) );
                                    //Now write file to destination
                                    var writeTarget = Path.Combine( parameter.InstallPath, writePath );
                                    if( !IsPathInsideFolder( parameter.InstallPath, writeTarget ) ) {
                                        throw new Exception( string.Format( "Ungültiger Pfad {0} im Installationspaket!", entry.FilePath ) );
                                    }
                                    //create path to directory
                                    if( !Directory.Exists( Path.GetDirectoryName( writeTarget ) ) ) {
                                        Directory.CreateDirectory( Path.GetDirectoryName( writeTarget ) );
                                        if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                            Log.Info( string.Format( "Verzeichnis {0} erzeugt!", Path.GetDirectoryName( writeTarget ) ) );
                                        }
                                    }
                                    // Application files overwrite in place; any earlier version
                                    // was already backed up and deleted above.
                                    entry.WriteToFile( writeTarget, ExtractOptions.Overwrite | ExtractOptions.ExtractFullPath );
                                    if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                        Log.Info( string.Format( "Update-Datei erzeugt in {0}!", writeTarget ) );
                                    }
                                }
                                else {
                                    //Inflate content to commit target (will be installed later-on)
                                    if( !IsPathInsideFolder( _updateCommitTemp, Path.Combine( _updateCommitTemp, entry.FilePath ) ) ) {
                                        throw new Exception( string.Format( "Ungültiger Pfad {0} im Installationspaket!", entry.FilePath ) );
                                    }
                                    // Non-application files go to the Commit folder first, keeping
                                    // their full entry path, and are copied out after the loop.
                                    entry.WriteToDirectory( _updateCommitTemp, ExtractOptions.Overwrite | ExtractOptions.ExtractFullPath );
                                }
                            }
                            //I" do this to have fancy progressbars
                            setProgress++;
                            setStepProgress++;
                            //allow cancels while in the unpack step of installer.. :-)
                            if( cancelRequest.IsCancellationRequested ) {
                                break;
                            }
                        }
                        if( cancelRequest.IsCancellationRequested ) {
                            if( Log != null ) {
                                Log.Warn( "Installation durch Benutzer abbgebrochen!" );
                            }
                        }
                        else {
                            if( parameter.InstallMode == InstallationMode.PatchUpdateVersion ) {
                                //Check removed items , come on :-) - this check should be really fast
                                CheckWasDeleted( parameter, deletedFiles );
                            }

                            //copy the content of the commit target to the non application targets
                            bool isUninstallChecked = false;
                            // Copies every non-application entry from the Commit folder to its
                            // resolved target; directory entries are only created.
                            _relativeFileSystemPathes.Where( x => !x.PackageKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) &&
                                !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( y => {
                                    //First of all check if the uninstaller directory exists :-)
                                    if( !isUninstallChecked && y.PackageKey.Equals( "UnInstall", StringComparison.InvariantCultureIgnoreCase ) ) {
                                        SetUnInstallFolderIfNotExists();
                                        isUninstallChecked = true;
                                    }
                                    var writePath = Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath );
                                    if( !IsPathInsideFolder( y.AssociatedInstallTarget, writePath ) ) {
                                        throw new Exception( string.Format( "Ungültiger Pfad {0} im Installationspaket!", y.RelativeTempPath ) );
                                    }
                                    if( y.IsDirectory ) {
                                        //Create MainAssociate Folder if not exists
                                        if( !Directory.Exists( writePath ) ) {
                                            Directory.CreateDirectory( writePath );
                                            if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                                Log.Info( string.Format( "Verzeichnis {0} erzeugt!", Path.GetDirectoryName( writePath ) ) );
                                            }
                                        }
                                    }
                                    else {
                                        //create path to directory
                                        if( !Directory.Exists( Path.GetDirectoryName( writePath ) ) ) {
                                            Directory.CreateDirectory( Path.GetDirectoryName( writePath ) );
                                        }
                                        //update progress title for GUI ;-)
                                        SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( string.Format( "Datei {0} wird entpackt und installiert", Path.GetFileName( writePath ) ) ) );
                                        //Now write file to destination
                                        System.IO.File.Copy( Path.Combine( _updateCommitTemp, y.RelativeTempPath ), writePath, true );
                                        y.IsMoved = true;
                                        if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                            Log.Info( string.Format( "Update-Datei erzeugt in {0}!", writePath ) );
                                        }
                                    }
                                } );
                        }
                        if( cancelRequest.IsCancellationRequested ) {
                            if( Log != null ) {
                                Log.Warn( "Installation durch Benutzer abbgebrochen!" );
                            }
                        }
                    }
                    catch( Exception ex ) {
                        if( Log != null ) {
                            Log.Warn( "Installation durch Fehler abbgebrochen!" );
                        }
                        // The error is kept and rethrown after the archive has been disposed.
                        error = ex;
                    }
                }
                if( error != null ) {
                    throw error;
                }

                if( !cancelRequest.IsCancellationRequested ) {
                    // On a normal finish the overall bar is set to 92 however far the throttled
                    // updates got; after a cancel the partial value is returned unchanged.
                    percent = 90 + 2;
                    SetProgressEvent( this, new SetupSetProgressEventArgs( percent ) );
                    SetStepProgressEvent( this, new SetupSetProgressEventArgs( 99 ) );
                }
                //Done all is written to destination :_)
                return percent;
            }
            catch( Exception ex ) {
                // Every failure is wrapped again with only its message; the inner exception is not
                // passed on.
                throw new QuanedexSetupException( string.Format( "Installieren von {0}-Elementen fehlgeschlagen!{1}System meldet:{1}{2}",
                    InstallerTemplate.ApplicationTitle, Environment.NewLine, ex.Message ) );
            }
        }

        /// <summary>
        /// Returns a list of deleted files
        /// </summary>
        /// <param name="parameter">installation paramaters</param>
        /// <param name="archive">the current installation archive</param>
        /// <returns>collection of deleted files</returns>
        private ICollection<FileSystemInformations> GetDeletedFileList(InstallParameter parameter, IArchive archive) {
            // Each entry returned is an application package file that exists now and lies inside
            // the install path.
            var list = new List<FileSystemInformations>();
            //If we have the list of deleted files let´s check if there is something on the filesystem to be deleted
            int listOfDeletedFilessum = archive.Entries.Where( x => !x.IsDirectory ).Count( x => x.FilePath.Equals( ListOfDeleted, StringComparison.InvariantCultureIgnoreCase ) );

            if( listOfDeletedFilessum == 0 ) {
                return list;
            }
            // More than one such entry is treated as an invalid package.
            if( listOfDeletedFilessum > 1 ) {
                throw new Exception( "Gelöschte Dateien-Liste ist nicht plausibel!" );
            }
            if( Log != null ) {
                Log.Info( "Gelöschte Dateien Liste wird geprüft" );
            }
            //Let´s clear a temp directory
            var unInstallDeleteTmp = Path.Combine( parameter.InstallationTemporaryPath, "Deleted" );
            if( !Directory.Exists( unInstallDeleteTmp ) ) {
                Directory.CreateDirectory( unInstallDeleteTmp );
            }
            //if it is, save the file into a temp file
            var deletedFilesEntry = archive.Entries.Where( x => !x.IsDirectory ).Where( x => x.FilePath.Equals( ListOfDeleted, StringComparison.InvariantCultureIgnoreCase ) ).Single();
            var target = Path.Combine( unInstallDeleteTmp, ListOfDeleted );
            // The list is extracted to InstallationTemporaryPath\Deleted and read from there as
            // UTF-8.
            deletedFilesEntry.WriteToFile( target, ExtractOptions.Overwrite | ExtractOptions.ExtractFullPath );
            //open the file stream and read the list (delete file from relative path to ini)
            using( var stream = new FileStream( target, FileMode.Open, FileAccess.Read ) ) {
                using( var reader = new StreamReader( stream, UTF8Encoding.UTF8 ) ) {
                    string line;
                    while( ( line = reader.ReadLine() ) != null ) {
                        line = line.Trim();
                        // Lines are trimmed; blank lines and lines starting with # are ignored,
                        // and rooted paths are skipped, so only paths relative to the install path
                        // count.
                        if( !string.IsNullOrEmpty( line ) && !line.StartsWith( "#" ) ) {
                            //Move right side to the Filesystemformat
                            if( !Path.IsPathRooted( line ) ) {
                                // Example: the line bin\old.dll becomes <key>\bin\old.dll, the
                                // same shape as an archive entry path, with the install path as
                                // its target.
                                var fsyInfo = new FileSystemInformations( GlobalParameters.ApplicationPackageKey + "\\" + line ) {
                                    AssociatedInstallTarget = parameter.InstallPath
                                };
                                //if the file is not available, we will skip it, if it is availabe we will save it.
                                if( IsPathInsideFolder( fsyInfo.AssociatedInstallTarget, Path.Combine( fsyInfo.AssociatedInstallTarget, fsyInfo.RelativeRealPath ) ) &&
                                    System.IO.File.Exists( Path.Combine( fsyInfo.AssociatedInstallTarget, fsyInfo.RelativeRealPath ) ) ) {
                                    list.Add( fsyInfo );
                                }
                            }
                        }
                    }
                }
            }
            //Remove files which we must move if exists
            if( list.Count > 0 ) {
                // Paths protected on update or kept when existing are never deleted; a directory
                // protects everything below it, compared with trailing backslashes on both sides.
                var baselist = new List<FileSystemInformations>();
                baselist.AddRange( _relativeDoNotWriteIfUpdatePathes );
                baselist.AddRange( _relativeNeverMoveIfExistsPathes );
                foreach( var fpath in baselist ) {
                    if( fpath.IsDirectory ) {
                        var path = string.Format( "{0}\\", fpath.RelativeTempPath );
                        list = list.Where( p => !string.Format( "{0}\\", p.RelativeTempPath ).StartsWith( path, StringComparison.InvariantCultureIgnoreCase ) ).ToList();
                    }
                    list = list.Where( p => !p.RelativeTempPath.Equals( fpath.RelativeTempPath, StringComparison.InvariantCultureIgnoreCase ) ).ToList();
                }
            }
            return list;
        }

        /// <summary>
        /// Checks whether a path resolves to the given folder or a location below it
        /// </summary>
        /// <param name="baseFolder">the folder the path has to stay in</param>
        /// <param name="path">the path to check</param>
        /// <returns>true if the path lies within the folder</returns>
        private static bool IsPathInsideFolder(string baseFolder, string path) {
            // An empty base folder means the current directory. GetFullPath resolves ".." before
            // comparing, and the base loses trailing separators so one can be appended for the
            // prefix test. Example: base C:\App accepts C:\App and C:\App\bin\a.dll, but rejects
            // C:\App\..\Windows\a.dll, which resolves to C:\Windows\a.dll, and C:\AppData\a.dll.
            var baseFull = Path.GetFullPath( string.IsNullOrEmpty( baseFolder ) ? "." : baseFolder ).TrimEnd( Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar );
            var full = Path.GetFullPath( path );
            return full.Equals( baseFull, StringComparison.InvariantCultureIgnoreCase ) ||
                full.StartsWith( baseFull + Path.DirectorySeparatorChar, StringComparison.InvariantCultureIgnoreCase );
        }

        /// <summary>
        /// check a list of filesystem informations objects if the filesystem does not exist anymore
        /// </summary>
        /// <param name="parameter">installation parameter</param>
        /// <param name="deletedFiles">collection of files to check if a critical file is still available</param>
        private void CheckWasDeleted(InstallParameter parameter, ICollection<FileSystemInformations> deletedFiles) {
            // Each entry must both be marked IsDeleted by the deletion pass and be absent on disk;
            // the first failure throws, which DoFileUnZipAndInstall wraps and which leads to a
            // file rollback.
            foreach( var file in deletedFiles ) {
                var sourcePath = Path.Combine( parameter.InstallPath, file.RelativeRealPath );
                if( !file.IsDeleted || System.IO.File.Exists( sourcePath ) ) {
                    if( Log != null ) {
                        Log.Error( string.Format( "Datei {0} konnte nicht entfernt werden!", sourcePath ) );
                    }
                    throw new InvalidOperationException( "Löschen nicht benutzter Dateien ist fehlgeschlagen!" );
                }
                else {
                    if( Log != null ) {
                        Log.Info( string.Format( "Datei {0} wurde entfernt!", sourcePath ) );
                    }
                }
            }
        }

        /// <summary>
        /// Reads the MD5 list and checks each listed file against its hash. Unreadable files, lines
        /// without a space (blank lines included), repeated paths and an empty list all fail the
        /// check, as does any listed file that is missing or whose hash differs.
        /// </summary>
        private void ValidateMd5Sums(InstallParameter parameter) {
            if( Log != null ) {
                Log.Info( "Hashwerte werden überprüft!" );
            }

            if( !System.IO.File.Exists( parameter.Md5Path ) ) {
                if( Log != null ) {
                    Log.Error( "MD5-Datei {0} nicht gefunden. Hashwerte werden nicht überprüft.", parameter.Md5Path );
                }
                throw new QuanedexSetupException( string.Format( "MD5-Datei {0} nicht gefunden.", parameter.Md5Path ) );
            }

            var filesToCheck = new Dictionary<string, string>();
            var numberInvalidLine = 0;
            try {
                foreach( var line in System.IO.File.ReadAllLines( parameter.Md5Path ) ) {
                    if( !line.StartsWith( "#" ) ) {
                        // The split is at the last space, so paths may contain spaces. Example:
                        // "bin\my tool.exe <hash>" gives the key bin\my tool.exe and the hash
                        // after the last space.
                        var idx = line.LastIndexOf( ' ' );
                        if( idx == -1 ) {
                            numberInvalidLine++;
                            if( Log != null ) {
                                Log.Error( "Ungültige Zeile in MD5-Datei: {0}", line );
                            }
                        }
                        else {
                            var key = line.Substring( 0, idx );
                            var hash = line.Substring( idx + 1 );
                            // Dictionary.Add throws on a repeated path; the catch below reports
                            // that as an unreadable file.
                            filesToCheck.Add( key, hash );
                        }
                    }
                }
            }
            catch( Exception e ) {
                if( Log != null ) {
                    Log.Error( "MD5-Datei kann nicht gelesen werden.", e );
                }
                throw new QuanedexSetupException( "MD5-Datei kann nicht gelesen werden." );
            }
            if( numberInvalidLine != 0 || filesToCheck.Count == 0 ) {
                if( Log != null ) {
                    Log.Error( "MD5-Datei kann nicht gelesen werden." );
                }
                throw new QuanedexSetupException( "MD5-Datei kann nicht gelesen werden." );
            }

            //We prepared the md5-checker - and read the file - let´s iterate it :-)
            foreach( KeyValuePair<string, string> file in filesToCheck ) {
                var strPath = file.Key;
                // Relative paths are resolved against the install path; rooted paths are checked
                // where they are.
                if( !Path.IsPathRooted( strPath ) ) {
                    //Move path if not rooted from relative to full
                    strPath = Path.Combine( parameter.InstallPath, strPath );
                }
                var fiPath = new FileInfo( strPath );
                SetStepProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( string.Format( "Datei {0} prüfen", Path.GetFileName( strPath ) ) ) );
                if( !fiPath.Exists ) {
                    if( Log != null ) {
                        Log.Error( "Datei {0} existiert nicht, ist aber in der MD5-Datei! (FullPath: {1} RelPath: {2}", fiPath.Name, fiPath.FullName, file.Key );
                    }
                    throw new QuanedexSetupException( "Bei der Überprüfung ist ein Fehler augetreten:\nEine Datei wurde nicht gefunden." );
                }

                // ValidateMd5Sum compares the file's hash with the listed value; the hash is
                // computed again only for the log message.
                if( !fiPath.ValidateMd5Sum( file.Value ) ) {
                    if( Log != null ) {
                        Log.Error( "Datei {0} hat ungültige Prüfsumme. RelPath: {1} AcutalHash: {2} ExpectedHash: {3}", fiPath.Name, file.Key, fiPath.ComputeMd5Sum(), file.Value );
                    }
                    throw new QuanedexSetupException( "Bei der Überprüfung ist ein Fehler augetreten:\nEine Datei ist beschädigt." );
                }
            }
        }
        #endregion

        #region RollBackAppInstallation
        /// <summary>
        /// Undoes the stages recorded by RollBackPosition in reverse: services above 2, COM
        /// registrations above 1, files above 0. Service and registration failures are noted but
        /// the rollback goes on; a failed file rollback stops the file step and skips reactivating
        /// services. IsRollBackSuccessful takes the overall result, and a full success resets
        /// RollBackPosition to 0.
        /// </summary>
        private void RollbackInstalledElements(InstallParameter parameter) {
            SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Rollback der Installationsdateien begonnen" ) );
            bool rollbackState = true;
            if( RollBackPosition > 2 ) {
                if( !RollbackServices( parameter ) ) {
                    if( Log != null ) {
                        Log.Error( "Der Rollback der installierten Dienste ist fehlgeschlagen." );
                    }
                    rollbackState = false;
                }
            }
            if( RollBackPosition > 1 ) {
                if( !RollbackRegisterFilesSystem32DllFiles( parameter ) ) {
                    if( Log != null ) {
                        Log.Error( "Der Rollback der Systemregistrierungen von DLL´s ist fehlgeschlagen." );
                    }
                    rollbackState = false;
                }
            }
            if( RollBackPosition > 0 ) {
                try {
                    //get all items ok for main = replace in install path
                    //handle rollback (main- and nonmain-app<>fenbevia)
                    _relativeFileSystemPathes.Where( x => x.PackageKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) ).ToList().ForEach( y => {
                        //MainPackageRoll Back!
                        var target = Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath );
                        // Relative paths are refused, which also covers a Rollback folder that was
                        // never set.
                        if( !Path.IsPathRooted( target ) || !Path.IsPathRooted( _updateRollbackTemp ) ) {
                            throw new Exception( "Ungültige Rollback-Pfade, Rollback nicht durchführbar!" );
                        }
                        //if the folder was created during update we simply delete it
                        if( y.IsDirectory && !y.IsExists && Directory.Exists( target ) ) {
                            Directory.Delete( target, true );
                            if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                Log.Info( string.Format( "Neu angelegtes Verzeichnis {0} gelöscht!", target ) );
                            }
                        }
                        //if the file was created during update we simply delete it
                        else if( !y.IsDirectory && !y.IsExists && System.IO.File.Exists( target ) ) {
                            System.IO.File.Delete( target );
                            if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                Log.Info( string.Format( "Neu angelegte Datei {0} gelöscht!", target ) );
                            }
                        }
                        //if the file and backup exists, copy the file back to target
                        else if( !y.IsDirectory && y.IsExists && y.IsBackup ) {
                            var fi = new FileInfo( Path.Combine( _updateRollbackTemp, y.RelativeTempPath ) );
                            fi.CopyTo( target, true );
                            if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                Log.Info( string.Format( "Kopie von gesicherter Datei {0} als {1} wieder hergestellt!", fi.FullName, target ) );
                            }
                        }
                    } );
                    _relativeFileSystemPathes.Where( x => !x.PackageKey.Equals( GlobalParameters.ApplicationPackageKey, StringComparison.InvariantCultureIgnoreCase ) &&
                    !string.IsNullOrEmpty( x.PackageKey ) ).ToList().ForEach( y => {
                        var target = Path.Combine( y.AssociatedInstallTarget, y.RelativeRealPath );
                        //RollbackUninstall folder
                        if( !Path.IsPathRooted( target ) || !Path.IsPathRooted( _updateRollbackTemp ) ) {
                            throw new Exception( "Ungültige Rollback-Pfade, Rollback nicht durchführbar!" );
                        }
                        //if the folder was created during update we simply delete it
                        if( y.IsDirectory && !y.IsExists && Directory.Exists( target ) ) {
                            Directory.Delete( target, true );
                            if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                Log.Info( string.Format( "Neu angelegtes Verzeichnis {0} gelöscht!", target ) );
                            }
                        }
                        //if the file was created during update we simply delete it
                        else if( !y.IsDirectory && !y.IsExists && System.IO.File.Exists( target ) ) {
                            System.IO.File.Delete( target );
                            if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                Log.Info( string.Format( "Neu angelegte Datei {0} gelöscht!", target ) );
                            }
                        }
                        //if the file and backup exists, copy the file back to target
                        else if( !y.IsDirectory && y.IsExists && y.IsBackup ) {
                            var fi = new FileInfo( Path.Combine( _updateRollbackTemp, y.RelativeTempPath ) );
                            fi.CopyTo( target, true );
                            if( Log != null && Program.InstallerMode == InstallerMode.PatchInstall ) {
                                Log.Info( string.Format( "Kopie von gesicherter Datei {0} als {1} wieder hergestellt!", fi.FullName, target ) );
                            }
                        }
                    } );
                    //Activate Services
                    ActivateServices( true );
                }
                catch {
                    if( Log != null ) {
                        Log.Error( "Der Datei-Rollback ist fehlgeschlagen, Dienste werden nicht reaktiviert!" );
                    }
                    rollbackState = false;
                    SetProgressTitleEvent( this, new SetupSetProgressTitleEventArgs( "Rollback der Installationsdateien fehlgeschlagen" ) );
                }
                // Written only when the file step runs, which is always the case when called from
                // Install.
                IsRollBackSuccessful = rollbackState;
                if( IsRollBackSuccessful ) {
                    //all rolled back
                    RollBackPosition = 0;
                }
            }
            if( Log != null ) {
                if( IsRollBackSuccessful ) {
                    Log.Info( "Rollback erfolgreich durchgeführt!" );
                }
                else {
                    Log.Fatal( "Rollback fehlgeschlagen! Anwendungskonsistenz gefährdet" );
                }
            }
        }
        #endregion

        #region WriteRegistryEntries
        /// <summary>
        /// Any exception from the template's registry writer becomes a setup exception with the
        /// original as inner exception; nothing is rolled back, since RollBackPosition is already 0
        /// at this stage.
        /// </summary>
        private void WriteRegistryEntries(InstallParameter parameter) {
            try {
                InstallerTemplate.SetRegistryEntries( parameter );
            }
            catch( Exception ex ) {
                if( Log != null ) {
                    Log.Info( "Fehler beim Schreiben der Registry-Einträge! Installation konnte nicht vollständig abgeschlossen werden!" );
                }
                throw new QuanedexSetupException( "Fehler beim Schreiben der Registry-Einträge! Installation konnte nicht vollständig abgeschlossen werden!", ex );
            }
        }
        #endregion

        #region RefreshStartMenu

        /// <summary>
        /// Writes start menu shortcuts into a folder named ProgramMenuTitle below
        /// ProgramMenuLinkTarget, and desktop shortcuts straight into DesktopLinkTarget. Each group
        /// is skipped when its target or its link list is empty.
        /// </summary>
        private void RefreshStartMenu(InstallParameter parameter) {
            //open windows shell 
            var wsh = new WshShell();

            //Programmmenü
            if( InstallerTemplate.Links != null &&
                InstallerTemplate.Links.StartmenuLinks != null &&
                InstallerTemplate.Links.StartmenuLinks.Count > 0 &&
                !string.IsNullOrEmpty( GlobalParameters.ProgramMenuLinkTarget ) ) {
                string menuProgramsLnkPath = null;

                //Create link if required
                if( !string.IsNullOrEmpty( GlobalParameters.ProgramMenuLinkTarget ) && !string.IsNullOrEmpty( InstallerTemplate.ProgramMenuTitle ) ) {
                    try {
                        menuProgramsLnkPath = Path.Combine( GlobalParameters.ProgramMenuLinkTarget, InstallerTemplate.ProgramMenuTitle );
                        if( !Directory.Exists( menuProgramsLnkPath ) ) {
                            Directory.CreateDirectory( menuProgramsLnkPath );
                        }
                    }
                    catch {
                        menuProgramsLnkPath = null;
                    }
                }
                if( InstallerTemplate.Links.StartmenuLinks != null ) {
                    foreach( var lnk in InstallerTemplate.Links.StartmenuLinks ) {
                        if( string.IsNullOrEmpty( menuProgramsLnkPath ) ) {
                            break;
                        }
                        CreateLink( parameter, menuProgramsLnkPath, lnk, wsh );
                    }
                }
            }

            //Desktop apps
            if( !string.IsNullOrEmpty( GlobalParameters.DesktopLinkTarget ) &&
                InstallerTemplate.Links != null &&
                InstallerTemplate.Links.DesktopLinks != null &&
                InstallerTemplate.Links.DesktopLinks.Count > 0) {

                foreach( var lnk in InstallerTemplate.Links.DesktopLinks ) {
                    CreateLink( parameter, GlobalParameters.DesktopLinkTarget, lnk, wsh );
                }
            }
        }

        #endregion

        #region WriteSettingEntrys

        /// <summary>
        /// Runs the template's application settings routine and copies its messages to the log by
        /// type. Any message of type Error, or any exception, including a null message list, ends
        /// in a setup exception without inner exception; message types other than Info, Warn and
        /// Error are ignored.
        /// </summary>
        private void WriteSettingEntrys(InstallParameter parameter) {
            try {
                List<SetupMessage> settingProtocoll = InstallerTemplate.DoApplicationSettings( parameter );
                var isError = false;
                settingProtocoll.ForEach( x => {
                    switch( x.MessageType ) {
                        case MessageTypes.Info:
                            if( Log != null ) {
                                Log.Info( x.Message );
                            }
                            break;
                        case MessageTypes.Warn:
                            if( Log != null ) {
                                Log.Warn( x.Message );
                            }
                            break;
                        case MessageTypes.Error:
                            isError = true;
                            if( Log != null ) {
                                Log.Error( x.Message );
                            }
                            break;
                    }
                } );
                if( isError ) {
                    // The bare exception only moves control to the catch below, after every
                    // message has been logged.
                    throw new Exception();
                }
            }
            catch {
                if( Log != null ) {
                    Log.Info( "Fehler beim Durchführen der Konfigurationseinstellungen. Die Installation konnte nicht vollständig abgeschlossen werden!" );
                }
                throw new QuanedexSetupException( "Fehler beim Erstellen der Anwendungseinstellungen. Die Installation konnte nicht vollständig abgeschlossen werden!" );
            }
        }
        #endregion

        #region System

        /// <summary>
        /// Looks for running copies of the configured executables in the install path. A process
        /// matches by module name, ignoring case, and then by full file name, which must equal
        /// InstallPath, RelativeInstallFolderPath and ExecutableName combined. If any process
        /// marked WarningAndCloseInstaller matches, nothing is killed: message gets one numbered
        /// line per process and CanceledByCriticalProcess is returned. Otherwise matching processes
        /// marked ShutdownProcess are killed, and an exception while killing returns
        /// CanceledByError.
        /// </summary>
        private ClosingResult ShutDownExecutable(InstallParameter parameter, ref string message) {
            if( InstallerTemplate.RunningApplicationProcesses == null || InstallerTemplate.RunningApplicationProcesses.Count == 0 ) {
                //Es gibt keine Prozesse zum prüfen.
                return ClosingResult.Successful;
            }

            try {
                IEnumerable<ApplicationProcess> warnList = InstallerTemplate.RunningApplicationProcesses.Where( x => x.ToDoIfRunning == ApplicationProcessStatus.WarningAndCloseInstaller );
                IEnumerable<ApplicationProcess> shutdownList = InstallerTemplate.RunningApplicationProcesses.Where( x => x.ToDoIfRunning == ApplicationProcessStatus.ShutdownProcess );
                var warnIdList = warnList.Select( x => x.ModuleKey ).ToList();
                var shutdownIdList = shutdownList.Select( x => x.ModuleKey ).ToList();
                // The process list is taken once, so processes started after this point are not
                // seen.
                var currentProcessList = Process.GetProcesses().ToList();
                var quanedexProc = new List<Process>();
                //### Step 1 Check Critical Applications (Critical means here, Core system prevents shutdown)
                var warnings = new List<string>();
                if( warnList.Count() > 0 ) {
                    // warnIdList holds the ModuleKeys as configured. Both this first test and
                    // the Single after it ignore case.
                    currentProcessList.ForEach( x => {
                        // Reading MainModule throws for processes the installer may not inspect;
                        // the empty catch skips such processes.
                        try {
                            ///There is a critical process
                            if( warnIdList.Any( k => string.Equals( k, x.MainModule.ModuleName, StringComparison.InvariantCultureIgnoreCase ) ) ) {
                                // Single throws when two configured entries share a module key;
                                // the empty catch then skips the process.
                                var process = warnList.Single( y => y.ModuleKey.Equals( x.MainModule.ModuleName, StringComparison.InvariantCultureIgnoreCase ) );
                                // Matching by full path means a program with the same name
                                // elsewhere is neither reported nor killed.
                                if( x.MainModule.FileName.Equals( Path.Combine( parameter.InstallPath, process.RelativeInstallFolderPath, process.ExecutableName ), StringComparison.InvariantCultureIgnoreCase ) ) {
                                    warnings.Add( string.Format( CApplicationIsRunningMessage,
                                        warnings.Count + 1, x.MainModule.ModuleName, x.MainModule.FileName ) );
                                }
                            }
                        }
                        catch {
                        }
                    } );
                }

                ///preventing shutdown 
                if( warnings.Count == 0 ) {
                    //### Step 2 Collect the processes to shut down
                    if( shutdownList.Count() > 0 ) {
                        currentProcessList.ForEach( x => {
                            try {
                                ///is the process in the installationpath? 
                                if( shutdownIdList.Any( k => string.Equals( k, x.MainModule.ModuleName, StringComparison.InvariantCultureIgnoreCase ) ) ) {
                                    var process = shutdownList.Single( y => y.ModuleKey.Equals( x.MainModule.ModuleName, StringComparison.InvariantCultureIgnoreCase ) );
                                    if( x.MainModule.FileName.Equals( Path.Combine( parameter.InstallPath, process.RelativeInstallFolderPath, process.ExecutableName ), StringComparison.InvariantCultureIgnoreCase ) ) {
                                        quanedexProc.Add( x );
                                    }
                                }
                            }
                            catch {
                            }
                        } );
                    }
                }
                if( warnings.Count > 0 ) {
                    //if critical process found, prepare a list for MessageBox
                    foreach( var warn in warnings ) {
                        // Lines are numbered from 1 in the order found, each followed by a line
                        // break, and are appended to whatever message already held.
                        message = string.Format( "{0}{1}{2}", message, warn, Environment.NewLine );
                    }
                    return ClosingResult.CanceledByCriticalProcess;
                }
                if( quanedexProc.Count > 0 ) {
                    ///kill the collected processes
                    quanedexProc.ForEach( x => {
                        // Kill does not wait for the process to exit; an exception here ends in
                        // CanceledByError.
                        x.Kill();
                    } );
                }
                return ClosingResult.Successful;
            }
            catch {
                return ClosingResult.CanceledByError;
            }
        }
        #endregion

        #region Hooks

        /// <summary>
        /// Calls a named hook on the shared engine if the loaded scripts define it. The log line is
        /// written before the check, so every hook point shows in the log even when no script
        /// defines it; an exception from a hook propagates into Install's catch block.
        /// </summary>
        private void TriggerHook(string name) {
            if( Log != null ) {
                Log.Info( "Running lua hook " + name );
            }

            if( ScriptEngine.HasHook( name ) ) {
                ScriptEngine.CallHook( name );
            }
        }
        #endregion
    }
}
