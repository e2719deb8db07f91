/*
 * Common base of the Windows Forms product templates. The constructor builds every setting in a
 * fixed order by calling virtual Set… methods, and subclasses change settings by overriding those
 * methods and calling base first. Registry locations and default folders are derived from
 * ApplicationTitle. The licence is held in one field: CheckLicenseKey replaces it and the licence
 * properties read it. The install-time methods take the user's InstallParameter and write folders
 * and registry values from it. The command-line methods turn silent-install switches into
 * CommandLineArgs and supply their help text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Controls;
using FenbeVia.Controls.ControlEventArgs;
using FenbeVia.Dialogs.WinForm;
using Microsoft.Win32;
using Quanedex.Common.License;

namespace FenbeVia.Configuration.Templates.WinForms
{
    /// <summary>
    /// Base of the QUANEDEX product templates (QUANEDEX Office, DbManager). Built like the TimeTracking
    /// template, but the look, processes, links and step controls are set in virtual methods that the
    /// products extend. The licence key is checked with the product's licence library
    /// (<see cref="LicenseInfo.DecodeLicenseKey(string,int)"/>). Registry values live under
    /// HKLM\SOFTWARE\Quanedex\&lt;ApplicationTitle&gt;.
    /// </summary>
    internal abstract class FormsTemplateBase : IWinFormsTemplate
    {
        /// <summary>
        /// Formatted with ApplicationTitle. All four entries in RegistryValuesToRegister are
        /// written under this key.
        /// </summary>
        protected const string CUninstallerKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{0}";
        /// <summary>
        /// The title goes into {0} and the subkey into {1}. Install path, version and ConfigPath
        /// therefore share the Install key, and the data path and database values share the
        /// Database key.
        /// </summary>
        private const string CProductKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Quanedex\{0}\{1}";

        /// <summary>Switches of the command line, each followed by "=value" except the flags.</summary>
        private const string CLicenseSwitch = "/license=",
                             CInstallPathSwitch = "/installpath=",
                             CConfigPathSwitch = "/configpath=",
                             CPowerShellSwitch = "/powershell=",
                             CTerminalServerSwitch = "/terminalserver";

        /// <summary>
        /// Null means unlicensed. Only a successful CheckLicenseKey sets it, and every check clears
        /// it first.
        /// </summary>
        private LicenseInfo _license;

        /// <summary>
        /// Order matters here. SetMaskObjects must run before SetControls, which reads
        /// LicenseConfirmationMandatoryForPatches. SetSystemRequirements reads
        /// Program.InstallerMode, so the mode must already be set when a template is created. A
        /// subclass constructor body runs only after all of this, so it can only adjust the
        /// results, as the DbManager template does with MinimalAllowedMajorVersion.
        /// </summary>
        protected FormsTemplateBase()
        {
            AllowedMajorVersion = -1;
            MinimalAllowedMajorVersion = -1;
            // Spaces are removed from the title, so a title "A B" gives "ABInstTemp".
            TemporaryFolderName = ApplicationTitle.Replace(" ", string.Empty) + "InstTemp";
            ApplicationInstallPath = new RegistryKeyElements { RegistryKey = ProductKey("Install"), RegistryValueCaption = "InstallPath" };
            ApplicationVersion = new RegistryKeyElements { RegistryKey = ProductKey("Install"), RegistryValueCaption = "Version" };
            ApplicationDatabase = new RegistryKeyElements { RegistryKey = ProductKey("Database"), RegistryValueCaption = "DataPath" };
            // These lists start empty, and no code in this class adds to them.
            DoNotWriteIfUpdate = new List<FileSystemInfoObject>();
            NeverMoveIfExists = new List<FileSystemInfoObject>();
            FilesMustHaveWindowsRegistration = new List<FileSystemInfoObject>();
            SetMaskObjects();
            SetSystemRequirements();
            SetNeedfulRegistryEntries();
            SetApplicationLinks();
            SetControls();
            SetRunningApplicationProcesses();
        }

        protected string ProductKey(string subKey)
        {
            return string.Format(CProductKey, ApplicationTitle, subKey);
        }

        #region Virtual settings of the products

        /// <summary>
        /// The base constructor reads this before any subclass constructor body has run, so an
        /// override must not depend on subclass fields. A constant, as the DbManager template
        /// returns, works.
        /// </summary>
        public abstract string ApplicationTitle { get; }

        public abstract string ProgramMenuTitle { get; }

        /// <summary>
        /// Creates the MaskObjects instance that overrides then modify, so an override must call
        /// this before touching MaskObjects. DefaultDataPath is the common application-data folder,
        /// resolved without checking that it exists. DefaultDataFolder is a relative folder under
        /// it.
        /// </summary>
        protected virtual void SetMaskObjects()
        {
            MaskObjects = new MaskObjects
            {
                LicenseConfirmationMandatoryForPatches = true,
                DefaultProgramFolder = Path.Combine("QUANEDEX", ApplicationTitle),
                InstallerTitle = ApplicationTitle,
                MaskTextboxLicenseMask = string.Empty,
                DefaultDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData, Environment.SpecialFolderOption.DoNotVerify),
                DefaultDataFolder = Path.Combine("QUANEDEX", ApplicationTitle, "Daten"),
                DataPathCaption = "Datenverzeichnis:"
            };
        }

        /// <summary>
        /// Leaves the list empty. An override can replace it or add to it.
        /// </summary>
        protected virtual void SetRunningApplicationProcesses()
        {
            RunningApplicationProcesses = new List<ApplicationProcess>();
        }

        /// <summary>
        /// Creates empty start-menu and desktop dictionaries. An override must call this before
        /// adding links, or the dictionaries are still null.
        /// </summary>
        protected virtual void SetApplicationLinks()
        {
            Links = new ApplicationLinks
            {
                StartmenuLinks = new Dictionary<string, LinkElement>(),
                DesktopLinks = new Dictionary<string, LinkElement>()
            };
        }

        /// <summary>
        /// Step controls of the install and patch dialogs, each with the event arguments it raises.
        /// </summary>
        protected virtual void SetControls()
        {
            FullInstallControls = new Dictionary<Type, Type>
            {
                { typeof(SerialControl), typeof(SerialEventArgs) },
                { typeof(LicenseControl), typeof(LicenseConfirmEventArgs) },
                { typeof(DataPathControl), typeof(DataPathEventArgs) },
                { typeof(SystemRequirementsControl), typeof(SystemRequirementEventArgs) }
            };
            PatchInstallControls = new Dictionary<Type, Type> { { typeof(ChangedControl), typeof(EventArgs) } };
            // SetMaskObjects sets this flag to true. The patch map therefore holds both
            // ChangedControl and LicenseControl unless an override clears the flag.
            if (MaskObjects.LicenseConfirmationMandatoryForPatches)
                PatchInstallControls.Add(typeof(LicenseControl), typeof(LicenseConfirmEventArgs));
        }

        #endregion

        /// <summary>
        /// The install mode is read once, here, while the template is being built. RAM limits are
        /// decimal (2,000,000,000 and 4,000,000,000 bytes), while the disk minimum is 1,073,741,824
        /// bytes, which is 1024³.
        /// </summary>
        private void SetSystemRequirements()
        {
            // Only a full install is measured; an update keeps every limit at None or 0.
            var full = Program.InstallerMode == InstallerMode.Full;
            ApplicationRequirements = new SystemRequirements
            {
                MinimalOsLabelText = "Betriebssystem (mindestens Windows 7 SP1 oder Windows 2008 Server SP2 erforderlich):",
                CpuLabelText = "Prozessor-Leistung (mindestens 1 GHz, empfohlen 2 GHz):",
                HddLabelText = "Festplattenspeicher (mindestens 1 GByte):",
                RamLabelText = "Arbeitsspeicher (mindestens 2 GByte, empfohlen 4 GByte):",
                ResolutionAndColorLabelText = "Primäres Anzeigegerät (mindestens 1024 x 768 bei 16 Bit, empfohlen 1280 x 1024 bei 24 Bit):",
                ServerAllowedLabelText = "Die Installation auf einem Server-Betriebsystem ist vorgesehen.",
                ResultTitleTextIfGood = "Die System-Resourcen sind optimal!",
                ResultTitleTextIfPossible = "Die Installation ist möglich.",
                ResultTitleTextIfImossible = "System-Resourcen nicht ausreichend!",
                IsServerAllowed = true,
                MinimalOs = full ? PossibleOperatingSystems.Win7 : PossibleOperatingSystems.None,
                MinimalServerOs = full ? PossibleOperatingSystems.Win2008Server : PossibleOperatingSystems.None,
                MinimalClientOsMinimalSp = full ? 1U : 0U,
                MinimalServerOsMinimalSp = full ? 2U : 0U,
                MinimalRamBytes = full ? 2000000000UL : 0UL,
                RecommendedRamBytes = full ? 4000000000UL : 0UL,
                MinimalDiskSpaceBytes = full ? 1073741824UL : 0UL,
                MinimalCpuMhz = full ? 1000U : 0U,
                RecommendedCpuMhz = full ? 2000U : 0U,
                MinimalWidth = full ? 1024U : 0U,
                MinimalHeigth = full ? 768U : 0U,
                MinimalColorDepth = full ? 16U : 0U,
                RecommendedWidth = full ? 1280U : 0U,
                RecommendedHeigth = full ? 1024U : 0U,
                RecommendedColorDepth = full ? 24U : 0U
            };
        }

        /// <summary>
        /// DisplayVersion is built with GetVersionString(…, 3), while SetRegistryEntries writes the
        /// Version value with 4. InstallLocation is the package key plus a backslash and is flagged
        /// IsAssociatedLocalPath, so SetRegistryEntries replaces that prefix with the chosen
        /// install path before writing.
        /// </summary>
        private void SetNeedfulRegistryEntries()
        {
            var uninstallKey = string.Format(CUninstallerKey, ApplicationTitle);
            RegistryValuesToRegister = new List<RegistryKeyElements>
            {
                new RegistryKeyElements { RegistryKey = uninstallKey, RegistryValueCaption = "DisplayName", RegistryValue = ApplicationTitle },
                new RegistryKeyElements { RegistryKey = uninstallKey, RegistryValueCaption = "DisplayVersion", RegistryValue = GlobalParameters.Versions.GetVersionString(GlobalParameters.Versions.NewVersion, 3) },
                new RegistryKeyElements { RegistryKey = uninstallKey, RegistryValueCaption = "Publisher", RegistryValue = "QUANEDEX GmbH & Co. KG" },
                new RegistryKeyElements { RegistryKey = uninstallKey, RegistryValueCaption = "InstallLocation", RegistryValue = GlobalParameters.ApplicationPackageKey + @"\", IsAssociatedLocalPath = true }
            };
        }

        #region Implementation of ITemplate

        /// <summary>
        /// With a private setter, subclasses can change the members of MaskObjects but cannot swap
        /// the object itself.
        /// </summary>
        public MaskObjects MaskObjects { get; private set; }
        /// <summary>
        /// Protected setters let an override replace a whole map, as the DbManager template does
        /// for full installs.
        /// </summary>
        public Dictionary<Type, Type> FullInstallControls { get; protected set; }
        public Dictionary<Type, Type> PatchInstallControls { get; protected set; }
        /// <summary>
        /// SetRegistryEntries changes these objects: it writes the chosen install path and the new
        /// version into their RegistryValue.
        /// </summary>
        public RegistryKeyElements ApplicationInstallPath { get; private set; }
        public RegistryKeyElements ApplicationVersion { get; private set; }
        public RegistryKeyElements ApplicationDatabase { get; private set; }
        public List<RegistryKeyElements> RegistryValuesToRegister { get; private set; }
        public List<FileSystemInfoObject> DoNotWriteIfUpdate { get; private set; }
        public List<FileSystemInfoObject> NeverMoveIfExists { get; private set; }
        public List<FileSystemInfoObject> FilesMustHaveWindowsRegistration { get; private set; }
        public List<ApplicationProcess> RunningApplicationProcesses { get; private set; }
        public List<ProcessElement> StartProcessesAfterInstall { get; set; }
        public SystemRequirements ApplicationRequirements { get; private set; }
        public ApplicationLinks Links { get; private set; }
        /// <summary>
        /// Both start at -1 from the constructor. A subclass can set them in its own constructor.
        /// </summary>
        public int AllowedMajorVersion { get; protected set; }
        public int MinimalAllowedMajorVersion { get; protected set; }
        public string TermsAndConditionsRtfName { get; set; }
        public string WhatHasChangedRtfName { get; set; }
        public string TemporaryFolderName { get; private set; }
        public List<ServiceParameter> ServicesToInstall { get; private set; }
        public bool? IsSettingsRollbackSuccess { get; private set; }

        /// <summary>
        /// Decodes the key with the licence library; a key it refuses leaves the template unlicensed.
        /// </summary>
        public bool CheckLicenseKey(string key, InstallParameter parameter)
        {
            // The licence is cleared first, so a refused key also drops a licence accepted
            // earlier, and IsLicense turns false.
            ClearCurrentLicense();
            try
            {
                // Any exception from decoding counts as an invalid key, and the reason is not
                // reported.
                _license = LicenseInfo.DecodeLicenseKey(key, 0);
            }
            catch (Exception)
            {
                return false;
            }
            // Keeps the raw key so CurrentLicenseKey can return it. parameter.LicenceKey changes
            // only when the key is accepted.
            _license.OriginalLicenseKey = key;
            parameter.LicenceKey = key;
            return true;
        }

        public void ClearCurrentLicense()
        {
            _license = null;
        }

        public bool IsLicense
        {
            get { return _license != null; }
        }

        public string CurrentLicenseKey
        {
            // Returns an empty string, not null, when no licence is loaded.
            get { return _license != null ? _license.OriginalLicenseKey : string.Empty; }
        }

        public LicensedModulesInfo LicenseInformation
        {
            get
            {
                // Null when no licence is loaded. Otherwise a new object is built on each read, so
                // a later CheckLicenseKey does not change an object already handed out.
                if (_license == null)
                    return null;
                return new LicensedModulesInfo
                {
                    IsUserLicensed = !_license.IsEvaluation,
                    IsMultiLicensed = _license.Mehrplatzfaehigkeit,
                    UserLicenseCount = _license.MehrplatzLizenzen,
                    IsNetworkCapable = _license.Netzwerkfaehigkeit,
                    IsTimeRestricted = _license.ExpirationDate.HasValue,
                    RestrictedTime = _license.ExpirationDate,
                    Modules = Enum.GetValues(typeof(ModuleLicenseFlags)).Cast<ModuleLicenseFlags>().Where(x => x != ModuleLicenseFlags.Alles)
                                  .Select(x => new ModulePropertys
                                  {
                                      ModuleName = x.ToString(),
                                      IsLicensed = (_license.SelectedModules & x) != 0,
                                      IsTimeRestricted = _license.ExpirationDate.HasValue,
                                      RestrictedTime = _license.ExpirationDate
                                  }).ToList()
                };
            }
        }

        public bool HasInsufficientConditions()
        {
            return false;
        }

        /// <summary>
        /// Creates the chosen data folder and records it and a different configuration path.
        /// </summary>
        public virtual List<SetupMessage> DoApplicationSettings(InstallParameter parameter)
        {
            var messages = new List<SetupMessage>();
            // Each of the two steps runs only for a non-blank path. CreateDirectory does nothing
            // when the folder exists, and Registry.SetValue creates the key if it is missing.
            if (!string.IsNullOrWhiteSpace(parameter.DataTargetPath))
            {
                Directory.CreateDirectory(parameter.DataTargetPath);
                Registry.SetValue(ApplicationDatabase.RegistryKey, ApplicationDatabase.RegistryValueCaption, parameter.DataTargetPath);
                messages.Add(new SetupMessage { MessageType = MessageTypes.Info, Message = "Datenverzeichnis " + parameter.DataTargetPath + " eingetragen" });
            }
            if (!string.IsNullOrWhiteSpace(parameter.ConfigPath))
            {
                // ConfigPath goes under the Install key next to InstallPath, not under the
                // Database key.
                Registry.SetValue(ApplicationInstallPath.RegistryKey, "ConfigPath", parameter.ConfigPath);
                messages.Add(new SetupMessage { MessageType = MessageTypes.Info, Message = "Konfigurationspfad " + parameter.ConfigPath + " eingetragen" });
            }
            return messages;
        }

        /// <summary>
        /// Compares the version recorded in the registry with the package's versions.
        /// </summary>
        public VersionCheckResult DoInstalledVersionCheck(InstallParameter parameter)
        {
            // Without recorded registration values or with a blank patch level, the result is
            // CheckFailed and no comparison is made.
            if (parameter.RegistrationValues == null || string.IsNullOrWhiteSpace(parameter.RegistrationValues.PatchlevelValue))
                return VersionCheckResult.CheckFailed;
            // Patch mode uses CheckCurrentPatchVersion. Full and every other mode use
            // CheckCurrentFullInstallVersion.
            return Program.InstallerMode == InstallerMode.PatchInstall
                ? GlobalParameters.Versions.CheckCurrentPatchVersion(parameter.RegistrationValues.PatchlevelValue)
                : GlobalParameters.Versions.CheckCurrentFullInstallVersion(parameter.RegistrationValues.PatchlevelValue);
        }

        public void SetRegistryEntries(InstallParameter parameter)
        {
            // Works on a copy, so the two entries added below do not pile up in
            // RegistryValuesToRegister when this method is called again.
            var values = new List<RegistryKeyElements>(RegistryValuesToRegister);
            if (Program.InstallerMode == InstallerMode.Full)
            {
                // Only a full install writes the install path. In other modes, whatever value the
                // registry already holds is left untouched.
                ApplicationInstallPath.RegistryValue = parameter.InstallPath;
                values.Add(ApplicationInstallPath);
            }
            ApplicationVersion.RegistryValue = GlobalParameters.Versions.GetVersionString(GlobalParameters.Versions.NewVersion, 4);
            values.Add(ApplicationVersion);
            var packagePrefix = GlobalParameters.ApplicationPackageKey + @"\";
            foreach (var x in values)
            {
                // A flagged value that starts with the package key and a backslash (ignoring case)
                // is rebased on the install path. InstallLocation is exactly that prefix, so
                // Substring gives an empty string and Path.Combine(installPath, "") returns the
                // install path itself. All other values are written as they are.
                var value = x.IsAssociatedLocalPath && x.RegistryValue.StartsWith(packagePrefix, StringComparison.OrdinalIgnoreCase)
                    ? Path.Combine(parameter.InstallPath, x.RegistryValue.Substring(packagePrefix.Length))
                    : x.RegistryValue;
                Registry.SetValue(x.RegistryKey, x.RegistryValueCaption, value, x.DataType);
            }
        }

        /// <summary>
        /// Runs the PowerShell script given with /powershell= after a silent install; a failure is logged.
        /// </summary>
        public void ExecutePowerShellInSilentMode(InstallParameter parameter, NLog.Logger logger)
        {
            // Returns at once when no script was given.
            if (string.IsNullOrWhiteSpace(parameter.PowerShellScript))
                return;
            try
            {
                // The profile is skipped, the execution policy is bypassed for this one call, and
                // the path is quoted so that spaces survive. WaitForExit blocks the installer
                // until the script ends. The exit code is only logged and never makes the install
                // fail.
                using (var process = Process.Start(new ProcessStartInfo("powershell.exe", string.Format("-NoProfile -ExecutionPolicy Bypass -File \"{0}\"", parameter.PowerShellScript)) { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    if (logger != null)
                        logger.Info(string.Format("PowerShell-Script {0} beendet mit {1}", parameter.PowerShellScript, process.ExitCode));
                }
            }
            catch (Exception ex)
            {
                // A start failure is logged and not rethrown. A null logger drops both messages.
                if (logger != null)
                    logger.Error(string.Format("PowerShell-Script {0} konnte nicht ausgeführt werden: {1}", parameter.PowerShellScript, ex.Message));
            }
        }

        #endregion

        #region Implementation of IWinFormsTemplate

        /// <summary>
        /// Shows the dialog modally over frm and returns its DoNotCloseInstallerResult, whichever
        /// way the dialog was closed.
        /// </summary>
        public bool ShowBackupQuestion(Form frm, float scaleFactor)
        {
            using (var dialog = new BackupQuestionDialog(scaleFactor, "Datensicherung vor dem Update", MaskObjects))
            {
                dialog.ShowDialog(frm);
                return dialog.DoNotCloseInstallerResult;
            }
        }

        /// <summary>
        /// .NET Framework 4.5 or later (NDP v4 Full, Release 378389) must be installed.
        /// </summary>
        public bool CheckFramework()
        {
            using (var ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                // A missing key, a missing value (read as 0) or a value that is not an int all
                // fail the check. Only an int at or above the threshold passes. The value is read
                // twice, once for the type test and once for the cast.
                if (ndpKey != null && ndpKey.GetValue("Release", 0) is int && (int)ndpKey.GetValue("Release", 0) >= 378389)
                    return true;
            }
            // A failed check shows an error box before returning false, so the user is told here.
            MessageBox.Show(".NET Framework 4.5 ist nicht installiert!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        public CommandLineArgs GetCommandlineArguments(string[] arguments)
        {
            var result = new CommandLineArgs();
            // Each argument is tested against every switch, and unknown arguments are ignored.
            // Matching is by prefix and ignores case, and the value is the rest of the argument:
            // "/LICENSE=AB-12" adds "AB-12" to License, while "/license=" adds an empty string.
            // Repeated switches add further values in order. /terminalserver must match exactly,
            // and once it is seen, |= keeps IsTerminalServer true.
            foreach (var argument in arguments)
            {
                AddSwitchValue(result.License, argument, CLicenseSwitch);
                AddSwitchValue(result.InstallPath, argument, CInstallPathSwitch);
                AddSwitchValue(result.ConfigDataPath, argument, CConfigPathSwitch);
                AddSwitchValue(result.PowerShellScriptFile, argument, CPowerShellSwitch);
                result.IsTerminalServer |= argument.Equals(CTerminalServerSwitch, StringComparison.OrdinalIgnoreCase);
            }
            return result;
        }

        private static void AddSwitchValue(List<string> values, string argument, string name)
        {
            if (argument.StartsWith(name, StringComparison.OrdinalIgnoreCase))
                values.Add(argument.Substring(name.Length));
        }

        public string GetCommandlineArgumentManuel()
        {
            // Uses MaskObjects.DefaultProgramFolder, which the constructor has already set through
            // SetMaskObjects.
            return string.Join(Environment.NewLine, new[]
            {
                "Aufruf: setup.exe [Schalter]",
                string.Empty,
                "/silent                 Installation bzw. Update ohne Rückfragen, nur mit Fortschrittsanzeige",
                "/help oder /?           Diese Hilfe anzeigen",
                CLicenseSwitch + "<Schlüssel>   Lizenzschlüssel (ohne Schlüssel wird eine Testversion installiert)",
                CInstallPathSwitch + "<Pfad>   Zielverzeichnis; " + MaskObjects.DefaultProgramFolder + " wird angehängt",
                CConfigPathSwitch + "<Pfad>    Abweichender Pfad der Einstellungen (Terminalserver)",
                CPowerShellSwitch + "<Datei>   PowerShell-Script, das nach der Installation ausgeführt wird",
                CTerminalServerSwitch + "         Installation auf einem Terminalserver",
                string.Empty,
                "Pfade dürfen Umgebungsvariablen wie %ProgramFiles% enthalten."
            });
        }

        #endregion
    }
}
