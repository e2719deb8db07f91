/*
 * Shows a borderless splash window while the installer starts up, then hands over to the setup
 * dialog that fits the run. The constructor scales the form for the screen DPI, starts the dot
 * animation and runs the install script once to learn its template, which selects the colors. Any
 * failure there is stored and reported in InitForm_Load. Otherwise Load centers the form and runs
 * DoInitProcess on a background task. That task validates the script, versions, architecture and
 * package and prepares a temporary folder, then raises EndInitEvent. OnEndInit moves to the UI
 * thread, where ClosingInit opens the chosen dialog, deletes the temporary folder and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Configuration;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.InstallerEventArgs;
using FenbeVia.Scripting;

namespace FenbeVia.Dialogs.WinForm
{
    public partial class InitForm : Form
    {
        #region Constants
        /// <summary>
        /// User-facing messages in German, shown in message boxes or used as exception texts that
        /// DoInitProcess later displays.
        /// </summary>
        private const string CInstallGlobalSourceDataNotAvailable = "Auf den Download-Bereich kann zur Zeit nicht zugegriffen werden!";

        private const string CInstallWebConnectionNotAvailable = "Eine Internet-Verbindung ist auf Ihrem System zur Zeit nicht verfügbar!";

        private const string CInstallStartTemplateMessage = "Es ist kein Template für FenbeVia konfiguriert!";

        private const string CInstallStartApplicationInNonApplication = "Die NonApplicationPackageTargets-Auflistung enthält ein Anwendungs-Ziel!";

        private const string CInstallScriptNotFound = "Es wurde kein Installationsskript gefunden.";

        private const string CInstallPackageNotFound = "Das Installationspaket wurde nicht gefunden!";

        private const string CInstallScriptError = "Fehler beim Einlesen des Installationsskriptes:";

        private const string CInstallLocalSourceDataNotAvailable = "Es wurden auf dem lokalen System keine Installationsdateien gefunden!";

        private const string CInstallResourceDataNotAvailable = "Die Installation ist auf Grund unvollständiger Installationsdateien nicht durchführbar!";

        private const string CInstallExitMessage = "Die Anwendung kann nicht gestarted werden.";

        private const string CInstallSourceNotAvailableMessage = "Der Pfad zur Installationsquelle ist nicht verfügbar.";

        private const string CInstallVersionNumbersNotFoundMessage = "Die minimale Versionsnummer oder die Ziel-Versionsnummer sind nicht gesetzt oder im falschen Format!";

        private const string CInstallAppArchitectureIsNotDefinedMessage = "Anwendungsarchitektur ist nicht definiert!";

        private const string CInstallAppArch64CantInstallOnOs32Message = "Diese 64 Bit- Anwendung kann nicht auf einem 32 Bit Betriebssystem installiert werden!";

        /// <summary>
        /// {0} is replaced with the script's target version, for example "Die Version 6.1 kann
        /// ...".
        /// </summary>
        private const string CInstallVersionNotCompatibleMessage = "Die Version {0} kann mit dieser Version des Installers nicht installiert werden! Laden Sie aktuelle Dateien von der Website des Herstellers.";

        private const string CCreateTemporaryFailedMessage = "Der temporäre Pfad konnte nicht erzeugt werden.";

        /// <summary>
        /// {0} receives Environment.NewLine and {1} the exception message, so the system text
        /// appears on its own line.
        /// </summary>
        private const string COpenSetupError = "Das Öffnen des Installers ist fehlgeschlagen, System meldet...{0}{1}";

        private const string CRunBackupQuestion = "Es wird dringend empfohlen vor dem Update eine Datenbanksicherung durchzuführen!{0}Wollen Sie die Datenbanksicherung jetzt starten?";

        private const string CCreateTemporaryPathIsNotPossible = "Das Erstellen des temporären Pfades ist fehlgeschlagen.";

        private const string CTemporaryPathNameIsNotPossible = "Der Name des temporären Pfades ist fehlerhaft.";

        private const string CApplicationParameterDosntExists = "Die Anwendungsparameter wurden nicht erzeugt.";

        private const string CSetupApplicationPathDosntExists = "Der Pfad zu den Anwendungsdaten wurde nicht gefunden.";
        #endregion

        #region Events
        /// <summary>
        /// Event occurs when initialisation is finish
        /// </summary>
        private event EndInitEventHandler EndInitEvent;
        #endregion

        #region Private Fields
        /// <summary>
        /// Indicates mouse drag status for moving a borderless dialog
        /// </summary>
        private bool leftMouseButtonDown;

        /// <summary>
        /// Holds mouse drag point
        /// </summary>
        private Point dragStartPoint;

        /// <summary>
        /// Holds the display scale factor
        /// </summary>
        private float scaleFactor = 1f;

        /// <summary>
        /// Holds local installer parameter
        /// </summary>
        private static InstallParameter ApplicationInstallerParameter { get; set; }

        /// <summary>
        /// Holds an exeption when init start has failed e.g. could not find the install.py file
        /// </summary>
        private Exception InitStartException { get; set; }
        #endregion

        #region Private Static Fields
        /// <summary>
        /// Static, so a later InitForm replaces the value; DoInitProcess and ClosingInit read it to
        /// select the configuration template and the silent arguments.
        /// </summary>
        private static Guid InstanceId { get; set; }

        private static Exception DownloadPyException { get; set; }
        #endregion

        #region Private Static Properties
        /// <summary>
        /// Maps a template name to the colors used instead of the defaults below.
        /// </summary>
        private static Dictionary<string, InitColors> SpecialInit { get; set; }
        #endregion

        /// <summary>
        /// Special staic constructor
        /// </summary>
        static InitForm()
        {
            // Keys are compared ignoring case, so "Standard" and "standard" find the same entry.
            SpecialInit = new Dictionary<string, InitColors>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Initialize a new instance of the <see cref="InitForm"/> class with the given parameters
        /// </summary>
        public InitForm(Guid instanceId)
        {
            // Set outside the try so the id exists even when the rest of the constructor fails.
            InstanceId = instanceId;

            InitializeComponent();

            try
            {
                using (Graphics g = this.CreateGraphics())
                {
                    // DPI relative to the 96 DPI baseline, rounded to two places: 144 DPI gives
                    // 1.5 and 120 DPI gives 1.25.
                    this.scaleFactor = (float)Math.Round(g.DpiX / 96f, 2);
                }

                // Attached before the init task can start; DoInitProcess raises the event without
                // a null check, and Load starts that task only when this constructor finished
                // without an exception.
                this.EndInitEvent += OnEndInit;

                // The designer sets AutoScaleMode to None, so this call is the only DPI scaling;
                // at 1.5 the form and its controls grow by half in size and position.
                this.Scale(new SizeF(this.scaleFactor, this.scaleFactor));

                // The animation starts before GetTemplate runs the script, so the dots already
                // move while the script is read.
                this.fpb_Progress.StartAnimation();

                // check for special init colors
                var template = this.GetTemplate();

                // These defaults match the designer's colors and stay in effect when the template
                // has no entry.
                var maskForeColor = Color.White;
                var maskBackgroundColor = Color.FromArgb(77, 111, 201);
                var fancyDotColor = Color.White;

                // If the script gives a null template, ContainsKey throws; the catch below stores
                // that exception, like any other failure here.
                if (SpecialInit.ContainsKey(template))
                {
                    var colors = SpecialInit[template];

                    maskForeColor = colors.MaskForeColor;
                    maskBackgroundColor = colors.MaskBackgroundColor;
                    fancyDotColor = colors.FancyDotColor;
                }

                // The form, the label and the dots are each set, because the label and the
                // progress bar carry their own colors from the designer.
                this.BackColor = maskBackgroundColor;
                this.ForeColor = maskForeColor;

                this.lb_Init.ForeColor = maskForeColor;
                this.fpb_Progress.DotColor = fancyDotColor;
            }
            catch (Exception ex)
            {
                // Stored instead of rethrown so the form can still be created; InitForm_Load shows
                // the message and closes.
                this.InitStartException = ex;
            }
        }

        /// <summary>
        /// Method to gat template name
        /// </summary>
        private string GetTemplate()
        {
            // Runs the entire install script only to read its Template; this engine is thrown
            // away, and DoInitProcess runs the script again on the shared engine.
            string result = null;

            // SingleOrDefault throws when both install.py and install.ipy exist, and a missing
            // file yields null and a null reference on FullName; the catch handles both cases.
            try
            {
                // get all python files
                FileInfo installFile = Program.InstallerDir.GetFiles("*.py").Union(Program.InstallerDir.GetFiles("*.ipy")).SingleOrDefault(x => string.Equals(Path.GetFileNameWithoutExtension(x.Name), "install", StringComparison.OrdinalIgnoreCase));

                // get install.py
                string text = File.ReadAllText(installFile.FullName);

                // load engine
                IronPythonScriptEngine scriptEngine = new IronPythonScriptEngine();

                // execute python file
                result = scriptEngine.ExecuteScript(text, installFile.FullName).Template;
            }
            catch
            {
                // Every failure, including script errors, is replaced by the same template
                // message; the original exception is not passed on.
                throw new Exception(CInstallStartTemplateMessage);
            }

            return result;
        }

        /// <summary>
        /// Event method to handle mouse move to move this borderless dialog around
        /// </summary>
        private void SystemParameters_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The grab point is stored relative to the form, not the screen.
                this.dragStartPoint = e.Location;
                this.leftMouseButtonDown = true;
            }
        }

        /// <summary>
        /// Event method to stop moving this borderless dialog around by mouse
        /// </summary>
        private void SystemParameters_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the left button ends the drag, matching the button that started it.
                this.leftMouseButtonDown = false;
            }
        }

        /// <summary>
        /// Event method to handle mouse position to start moving this borderless dialog around
        /// </summary>
        private void SystemParameters_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.leftMouseButtonDown)
            {
                // Moves the form by the distance the cursor traveled from the grab point: pressed
                // at (50, 20) and now at (60, 25), the form moves by (+10, +5), so the grab point
                // stays under the cursor.
                int x = this.Location.X - (this.dragStartPoint.X - e.Location.X);
                int y = this.Location.Y - (this.dragStartPoint.Y - e.Location.Y);

                this.Location = new Point(x, y);
            }
        }

        /// <summary>
        /// Event method to Setup the <see cref="InitForm"/> properties
        /// </summary>
        private void InitForm_Load(object sender, EventArgs e)
        {
            // The constructor stores its failure instead of throwing. It is reported here, and the
            // form closes before the init task starts and before any temporary folder exists.
            if (this.InitStartException != null)
            {
                // At this point EndInitEvent has not fired and no temporary folder exists, so
                // closing needs no cleanup.
                MessageBox.Show(this.InitStartException.Message, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
                return;
            }

            try
            {
                // The form is centered in the working area (screen without taskbar); with
                // 1920×1040 and a 380×85 form, x = 960 − 190 = 770 and y = 520 − 42 = 478.
                Rectangle rectangle = Screen.GetWorkingArea(this);

                int y = (rectangle.Height / 2) - (this.Height / 2);
                int x = (rectangle.Width / 2) - (this.Width / 2);

                this.Location = new Point(x, y);

                // The init runs on a thread-pool thread so the UI thread stays free to draw the
                // animation; exceptions in the task do not reach this catch.
                Task.Factory.StartNew(this.DoInitProcess);
            }
            catch
            {
                // Reached only if centering or starting the task fails; the process ends with exit
                // code 1.
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Event method if the initialisation process is finish
        /// </summary>
        private void OnEndInit(object sender, EndInitEventArgs e)
        {
            // EndInitEvent is raised on the worker thread, so Invoke moves ClosingInit to the UI
            // thread; Invoke waits, so the worker stays blocked until ClosingInit returns,
            // including any modal dialog it shows.
            this.Invoke(new Action(() => this.ClosingInit(e.IsInitSuccessful)));
        }  
        
        /// <summary>
        /// Method to close form
        /// </summary>
        private void ClosingInit(bool isSuccess)
        {
            // On success each check in turn must pass, and the first failing one shows its
            // message; on failure nothing is shown here, because DoInitProcess has already
            // reported it. The empty catch lets the cleanup below run regardless.
            try
            {
                if (isSuccess)
                {
                    if (Program.ConfigurationTemplate != null && Program.ConfigurationTemplate is IWinFormsTemplate)
                    {
                        if (ApplicationInstallerParameter != null)
                        {
                            // The temporary path must exist and end with the template's folder
                            // name, e.g. "...\Temp\MyTemp\" after trimming ends with "MyTemp"; the
                            // same test guards the recursive delete below.
                            if (!string.IsNullOrWhiteSpace(Program.ConfigurationTemplate.TemporaryFolderName) && ApplicationInstallerParameter.InstallationTemporaryPath.TrimEnd('\\').EndsWith(Program.ConfigurationTemplate.TemporaryFolderName, StringComparison.OrdinalIgnoreCase) && Directory.Exists(ApplicationInstallerParameter.InstallationTemporaryPath))
                            {
                                if (Directory.Exists(ApplicationInstallerParameter.SetupApplicationPath))
                                {
                                    try
                                    {
                                        // The splash is hidden and its animation stopped before
                                        // the modal setup dialog appears.
                                        this.Visible = false;

                                        this.fpb_Progress.StopAnimation();

                                        // The archive is expected in the installer folder, and the
                                        // validation file beside it in the same directory.
                                        ApplicationInstallerParameter.ArchivePath = Path.Combine(ApplicationInstallerParameter.SetupApplicationPath, GlobalParameters.CQuanedexSetupArchive);
                                        ApplicationInstallerParameter.Md5Path = Path.Combine(Path.GetDirectoryName(ApplicationInstallerParameter.ArchivePath), GlobalParameters.CValidationFileName);

                                        Form dialog = null;

                                        // Order of precedence: help first, then silent install,
                                        // then installation or patch mode. If the help text is
                                        // blank or no mode matches, dialog stays null and the form
                                        // goes straight to cleanup.
                                        if (Program.IsShowHelp)
                                        {
                                            var commandLineHelp = Program.ConfigurationTemplate.GetCommandlineArgumentManuel();

                                            if (!string.IsNullOrWhiteSpace(commandLineHelp))
                                            {
                                                dialog = new CommandLineHelpDialog(commandLineHelp);
                                            }

                                        }
                                        else if (Program.IsSilentInstall)
                                        {
                                            // The instance id selects the command-line arguments
                                            // that belong to this run.
                                            dialog = new SilentInstallerDialog(ApplicationInstallerParameter, Program.GetSilentArguments(InstanceId));

                                        }
                                        else if (Program.InstallerMode == InstallerMode.Installation)
                                        {
                                            dialog = new InstallerDialog(ApplicationInstallerParameter);

                                        }
                                        else if (Program.InstallerMode == InstallerMode.PatchInstall)
                                        {
                                            dialog = new PatchInstallerDialog(ApplicationInstallerParameter);
                                        }

                                        if (dialog != null)
                                        {
                                            // Modal with this form as owner, so it blocks until
                                            // the user closes it and is disposed afterwards.
                                            dialog.ShowDialog(this);
                                            dialog.Dispose();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Errors from building or showing the dialog are reported
                                        // here; the cleanup below still runs.
                                        MessageBox.Show(string.Format(COpenSetupError, Environment.NewLine, ex.Message), "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    }
                                }
                                else
                                {
                                    MessageBox.Show(CSetupApplicationPathDosntExists, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                }
                            }
                            else
                            {
                                MessageBox.Show(CTemporaryPathNameIsNotPossible, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                        else
                        {
                            MessageBox.Show(CApplicationParameterDosntExists, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                    }
                    else
                    {
                        MessageBox.Show(CInstallStartTemplateMessage, "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
            catch
            {

            }

            // Cleanup runs after success and failure alike. If init failed before the parameter
            // object was created, reading it throws, and the catch ends the process with exit code
            // 1 instead of calling Close.
            try
            {
                // The path must exist and end with the template's folder name, so only the folder
                // that SetTemporaryPath created is deleted.
                if (!string.IsNullOrEmpty(ApplicationInstallerParameter.InstallationTemporaryPath) && Directory.Exists(ApplicationInstallerParameter.InstallationTemporaryPath) && !string.IsNullOrWhiteSpace(Program.ConfigurationTemplate.TemporaryFolderName) && ApplicationInstallerParameter.InstallationTemporaryPath.TrimEnd('\\').EndsWith(Program.ConfigurationTemplate.TemporaryFolderName, StringComparison.OrdinalIgnoreCase))
                {
                    try
                    {
                        // Recursive delete; failures such as locked files are ignored so the form
                        // still closes.
                        Directory.Delete(ApplicationInstallerParameter.InstallationTemporaryPath, true);
                    }
                    catch
                    {
                    }
                }

                this.Close();
            }
            catch
            {
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Method, that execute the initialisation process if the form is shown 
        /// </summary>
        private void DoInitProcess()
        {
            // Runs on the worker thread. Each failure is shown as a message box and turns into
            // isSuccess false; the final event is raised in both cases.
            bool isSuccess = false;

            // Stop by default; only a missing install script switches to Information.
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Stop;

            try
            {
                if (Program.InstallerDir == null || !Program.InstallerDir.Exists)
                {
                    throw new Exception(CInstallSourceNotAvailableMessage);
                }

                // get all python files
                FileInfo installFile = Program.InstallerDir.GetFiles("*.py").Union(Program.InstallerDir.GetFiles("*.ipy")).SingleOrDefault(x => string.Equals(Path.GetFileNameWithoutExtension(x.Name), "install", StringComparison.OrdinalIgnoreCase));

                // Neither install.py nor install.ipy was found; when both exist, SingleOrDefault
                // has already thrown and the outer catch shows that message.
                if (installFile == null)
                {
                    messageBoxIcon = MessageBoxIcon.Information;
                    throw new Exception(CInstallScriptNotFound);
                }

                IScriptInformation scriptInformation;

                string template = null;

                try
                {                    
                    string text = File.ReadAllText(installFile.FullName);
                    
                    // Kept in the shared Installer.ScriptEngine, so later code uses this engine
                    // with the loaded script and its hooks.
                    Installer.ScriptEngine = new IronPythonScriptEngine();

                    scriptInformation = Installer.ScriptEngine.ExecuteScript(text, installFile.FullName);
                    template = scriptInformation.Template;

                    // The script may define bootstrapHook; it is called with no arguments and only
                    // when present.
                    if (Installer.ScriptEngine.HasHook("bootstrapHook"))
                    {
                        Installer.ScriptEngine.CallHook("bootstrapHook", new object[0]);
                    }

                    GlobalParameters.ForceSystemCheckOk = scriptInformation.IsSuccessfulSystemCheckRequired;
                }
                catch (Exception ex)
                {
                    // Wraps script errors with a header and an exit line around the inner message;
                    // the original remains the inner exception.
                    throw new Exception($"{CInstallScriptError}{Environment.NewLine}{ex.Message}{Environment.NewLine}{CInstallExitMessage}", ex);
                }

                // The template must name one of GlobalParameters.Templates, compared ignoring
                // case.
                if (string.IsNullOrEmpty(template) || !GlobalParameters.Templates.Keys.Contains(template, StringComparer.OrdinalIgnoreCase))
                {
                    throw new Exception("Installationstemplate ist nicht plausibel!");
                }

                // need application installer parameter
                ApplicationInstallerParameter = new InstallParameter
                {
                    SetupApplicationPath = Program.InstallerDir.FullName,
                    InstallMode = InstallationMode.None
                };

                // Both versions are required before VersionProperties is built from them.
                if (scriptInformation.MinVersion == null || scriptInformation.TargetVersion == null)
                {
                    throw new Exception(CInstallVersionNumbersNotFoundMessage);
                }

                GlobalParameters.Versions = new VersionProperties(scriptInformation.MinVersion, scriptInformation.TargetVersion, null);

                GlobalParameters.AppArchitecture = scriptInformation.AppArchitecture;

                // An undefined architecture ends the init; a 64-bit application also needs a
                // 64-bit OS.
                if (GlobalParameters.AppArchitecture == ApplicationArchitecture.Undefined)
                {
                    throw new Exception(CInstallAppArchitectureIsNotDefinedMessage);
                }

                if (GlobalParameters.AppArchitecture == ApplicationArchitecture.x64 && !Environment.Is64BitOperatingSystem)
                {
                    throw new Exception(CInstallAppArch64CantInstallOnOs32Message);
                }

                // check if install type (Application|Application64) is given in the non application list
                if (GlobalParameters.NonApplicationPackageTargets.Keys.Count(x => (x.Equals("Application", StringComparison.OrdinalIgnoreCase) || x.Equals("Application64", StringComparison.OrdinalIgnoreCase))) > 0)
                {
                    throw new Exception(CInstallStartApplicationInNonApplication);
                }

                // select template
                Program.SetConfigurationTemplate(InstanceId, template, scriptInformation.InstallerMode);

                // check allowed major version of self when it not lower then minor version
                if (Program.ConfigurationTemplate.AllowedMajorVersion >= 0 && GlobalParameters.Versions.NewVersion.Major != Program.ConfigurationTemplate.AllowedMajorVersion)
                {
                    throw new Exception(string.Format(CInstallVersionNotCompatibleMessage, scriptInformation.TargetVersion.ToString()));
                }

                // check allowed minimum version of self when it not higher then major version
                if (Program.ConfigurationTemplate.MinimalAllowedMajorVersion >= 0 && GlobalParameters.Versions.NewVersion.Major < Program.ConfigurationTemplate.MinimalAllowedMajorVersion)
                {
                    throw new Exception(string.Format(CInstallVersionNotCompatibleMessage, scriptInformation.TargetVersion.ToString()));
                }

                // save for end processes
                Program.ConfigurationTemplate.StartProcessesAfterInstall = scriptInformation.ProcessesToStart.ToList();

                // has package
                if (!File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), GlobalParameters.CQuanedexSetupArchive)))
                {
                    throw new Exception(CInstallPackageNotFound);
                }

                // Removes any earlier folder of the same name, creates it again and sets
                // InstallationTemporaryPath.
                SetTemporaryPath(ApplicationInstallerParameter);

                if (!Directory.Exists(ApplicationInstallerParameter.InstallationTemporaryPath))
                {
                    throw new Exception(CCreateTemporaryFailedMessage);
                }

                // Off by default; only patch mode reads the script's value.
                ApplicationInstallerParameter.IsBackupQuestion = false;

                // to nkf details
                try
                {
                    // A failure while reading or setting this name is ignored and init continues.
                    Program.ConfigurationTemplate.TermsAndConditionsRtfName = scriptInformation.TermsAndConditionsRtfName;
                }
                catch
                {
                }

                // set whats new to nkfDetlails
                try
                {
                    // A failure while reading or setting this name is ignored and init continues.
                    Program.ConfigurationTemplate.WhatHasChangedRtfName = scriptInformation.WhatHasChangedRtfName;
                }
                catch
                {
                }

                // patch must be backup
                if (Program.InstallerMode == InstallerMode.PatchInstall)
                {
                    try
                    {
                        ApplicationInstallerParameter.IsBackupQuestion = scriptInformation.IsBackupQuestion;
                    }
                    catch 
                    {
                        // If the script's value cannot be read, a patch asks for the backup
                        // anyway.
                        ApplicationInstallerParameter.IsBackupQuestion = true;
                    }
                }

                // check framework versions
                isSuccess = Program.ConfigurationTemplate.CheckFramework();
            }
            catch (Exception ex)
            {
                isSuccess = false;

                // Shown from the worker thread before ClosingInit runs, so the user sees the
                // reason before the form closes.
                MessageBox.Show(ex.Message, "FenbeVia", MessageBoxButtons.OK, messageBoxIcon);
            }

            // Raised on the worker thread; the handler attached in the constructor moves the work
            // to the UI thread.
            EndInitEvent(this, new EndInitEventArgs(isSuccess));
        }

        /// <summary>
        /// Method to set temporary path
        /// </summary>
        private static void SetTemporaryPath(InstallParameter parameter)
        {
            // Windows Temp
            try
            {
                // Temppath
                string tempPath = Path.GetTempPath();

                // not valid temp path
                if (string.IsNullOrEmpty(tempPath))
                {
                    // Get Alternative Temppath System Drive
                    tempPath = Path.GetPathRoot(Environment.GetFolderPath(Environment.SpecialFolder.Windows));

                    // Fallback when no temp path is available: the root of the Windows folder's
                    // drive, e.g. "C:\", which must exist.
                    if (string.IsNullOrEmpty(tempPath) || !Directory.Exists(tempPath))
                    {
                        // Error no valid temppath
                        throw new Exception(CCreateTemporaryPathIsNotPossible);
                    }

                    // Windows Temp
                    tempPath = Path.Combine(tempPath, "Temp");

                    // With root "C:\" this gives "C:\Temp", which is created when missing.
                    if (!Directory.Exists(tempPath))
                    {
                        Directory.CreateDirectory(tempPath);
                    }
                }

                // Without a folder name the path would point at the temp root itself, which the
                // later recursive delete would remove.
                if (string.IsNullOrWhiteSpace(Program.ConfigurationTemplate.TemporaryFolderName))
                {
                    throw new Exception(CCreateTemporaryPathIsNotPossible);
                }

                // Temppath for Setup
                parameter.InstallationTemporaryPath = Path.Combine(tempPath, Program.ConfigurationTemplate.TemporaryFolderName);

                // delete temp if exists
                if (Directory.Exists(parameter.InstallationTemporaryPath))
                {
                    // A folder left by an earlier run is removed recursively so each run starts
                    // empty.
                    Directory.Delete(parameter.InstallationTemporaryPath, true);
                }

                // Mdke Directory
                Directory.CreateDirectory(parameter.InstallationTemporaryPath);
            }
            catch
            {
                // Every failure above, including the thrown messages, becomes this one generic
                // message; the original exception is lost.
                throw new Exception(CCreateTemporaryPathIsNotPossible);
            }
        }
    }
}
