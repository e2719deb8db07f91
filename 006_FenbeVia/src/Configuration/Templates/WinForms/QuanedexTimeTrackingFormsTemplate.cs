/*
 * Supplies the installer with a fixed configuration for one WinForms application. The constructor
 * fills most setup properties in a set order: registry values, shortcuts, the process to close,
 * system thresholds and dialog colours. It reads Program.InstallerMode and GlobalParameters at
 * that moment. The installer later calls DoInstalledVersionCheck to compare the executable already
 * on disk with the new version, and SetRegistryEntries to write the collected registry values
 * after turning package-relative paths into absolute ones. CheckFramework reads the .NET Framework
 * release number from the 32-bit registry view and shows an error when it is too low, while the
 * licensing, backup, settings and command-line members return fixed values.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace FenbeVia.Configuration.Templates.WinForms
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Reflection;

    using FenbeVia.Common;
    using FenbeVia.Common.Enums;
    using FenbeVia.Common.Types;
    using FenbeVia.Configuration.Utils;
    using FenbeVia.Properties;

    using Microsoft.Win32;

    internal class QuanedexTimeTrackingFormsTemplate : IWinFormsTemplate
    {
        #region Constants

        /// <summary>
        /// Format string for the machine-wide uninstall entry. {0} is filled with
        /// CUninstallerKeyTitle, and every uninstall value built in SetNeedfulRegistryEntrys goes
        /// to the resulting key.
        /// </summary>
        protected const string CUninstallerKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\{0}";

        /// <summary>
        /// Subkey name of the uninstall entry. The same text also appears in the UninstallString
        /// value and in the path of the Start menu uninstall shortcut, so all three must change
        /// together.
        /// </summary>
        protected const string CUninstallerKeyTitle = "{5f3449a7-9c0b-de5f-cdbf-2dee08f8058d}QUANEDEXTT";

        /// <summary>
        /// Copied into AllowedMajorVersion by the constructor, just as CMinimalVersionMajor is
        /// copied into MinimalAllowedMajorVersion; both are 0 here.
        /// </summary>
        private const int CVersionMajor = 0;

        private const int CMinimalVersionMajor = 0;

        /// <summary>
        /// Shared by ApplicationInstallPath and ApplicationVersion; only the value name differs
        /// (CInstallPathRegistryValue versus CVersionRegistryValue).
        /// </summary>
        private const string CInstallRegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\QuanedexTools\Quanedex Zeiterfassung\Install";

        private const string CInstallPathRegistryValue = "InstallPath";

        private const string CVersionRegistryValue = "Version";

        /// <summary>
        /// Serves as application title, DisplayName and program menu title. It is also compared
        /// with the ProductName of the installed executable in DoInstalledVersionCheck using string
        /// !=, which is ordinal and case-sensitive, so any change in spelling makes that check
        /// return CheckFailed.
        /// </summary>
        private const string QuanedexTimeTrackingTitle = "Quanedex-Zeiterfassung";

        #endregion

        #region Constructor

        /// <summary>
        /// Several setters read Program.InstallerMode, GlobalParameters.Versions.NewVersion and
        /// GlobalParameters.ApplicationPackageKey, so those must be set before the template is
        /// constructed; their values are captured once here, not at install time.
        /// </summary>
        public QuanedexTimeTrackingFormsTemplate()
        {
            this.AllowedMajorVersion = CVersionMajor;
            this.MinimalAllowedMajorVersion = CMinimalVersionMajor;

            // RegistryValue stays empty here; SetRegistryEntries fills it with
            // parameter.InstallPath, and only in Full mode.
            this.ApplicationInstallPath = new RegistryKeyElements { RegistryKey = CInstallRegistryKey, RegistryValueCaption = CInstallPathRegistryValue };
            // RegistryValue is filled in SetRegistryEntries from NewVersion in every installer
            // mode.
            this.ApplicationVersion = new RegistryKeyElements { RegistryKey = CInstallRegistryKey, RegistryValueCaption = CVersionRegistryValue };
            this.TemporaryFolderName = "QuanedexTimeTrackingInstTemp";
            this.SetMaskObjects();
            // Must come before SetNeedfulRegistryEntrys, which copies ApplicationTitle into the
            // DisplayName entry; called earlier, DisplayName would capture null.
            this.ApplicationTitle = QuanedexTimeTrackingTitle;
            this.ProgramMenuTitle = this.ApplicationTitle;
            this.SetSystemRequirements();
            this.SetFilesMustHaveWindowsRegistration();
            this.SetDoNotWriteIfUpdate();
            this.SetNeverDeleteIfExists();
            this.SetNeedfulRegistryEntrys();
            this.SetApplicationLinks();
            this.SetControls();
            this.SetRunningApplicationProcesses();
        }


        #endregion

        #region Private methodes

        private void SetMaskObjects()
        {
            // Colours for the setup dialogs; the two Color.FromArgb values use full alpha 255. A
            // license confirmation is also required for patch installs.
            this.MaskObjects = new MaskObjects
                {
                    LicenseConfirmationMandatoryForPatches = true,
                    DefaultProgramFolder = @"QUANEDEX Tools\QUANEDEX Zeiterfassung",
                    InstallerTitle = @"QUANEDEX Zeiterfassung",
                    Logo = Resources.LogoQuanedex,
                    MaskForeColor = System.Drawing.Color.White,
                    MaskForeColorFocused = System.Drawing.Color.White,
                    MaskForeColorMouseDown = System.Drawing.Color.Gray,
                    MaskForeColorMouseOver = System.Drawing.Color.Silver,
                    MaskBackgroundColor = Color.FromArgb(255, 77, 111, 201),
                    ProgressBackgroundColor = Color.FromArgb(255, 120, 146, 214),
                    ProgressRunnerColor = System.Drawing.Color.White,
                    FancyDotColor = System.Drawing.Color.White,
                    LinkColor = System.Drawing.Color.LawnGreen,
                    ActiveLinkColor = System.Drawing.Color.Gainsboro,
                    VisitedLinkColor = System.Drawing.Color.Gainsboro,
                    ProgressNumberColor = System.Drawing.Color.Green
                };
        }

        private void SetControls()
        {
            // Both maps are null, so this template contributes no control type mapping for full or
            // patch installs.
            this.FullInstallControls = null;
            this.PatchInstallControls = null;
        }

        private void SetRunningApplicationProcesses()
        {
            // One process is handled: the executable directly in the install folder (empty
            // relative path). If it is running it is set to be shut down, and it is not restarted
            // after installation.
            this.RunningApplicationProcesses = new List<ApplicationProcess>
                {
                        new ApplicationProcess 
                        { 
                            ExecutableName = "Quanedex-Zeiterfassung.exe", 
                            RelativeInstallFolderPath = string.Empty,
                            ToDoIfRunning = FenbeVia.Common.Enums.ApplicationProcessStatus.ShutdownProcess,
                            StartAfterInstallation = false
                        }
                };
        }

        private void SetNeedfulRegistryEntrys()
        {
            // DoNotVerify returns the common application data path without checking or creating
            // the folder. The appended subfolder is later written as the EmbeddedPath database
            // value.
            var dataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData, System.Environment.SpecialFolderOption.DoNotVerify);
            dataPath = Path.Combine(dataPath, @"QUANEDEX Zeiterfassung\Data");

            // All values are fixed when the template is built, so DisplayVersion, VersionMajor and
            // VersionMinor reflect NewVersion as it was then. DisplayIcon, UninstallString and
            // InstallLocation have IsAssociatedLocalPath set; they start with a key name and are
            // made absolute in SetRegistryEntries. The DWord entries hold numbers as strings, such
            // as "1" for NoModify and NoRepair. In the Database key, ServerType and EmbeddedPath
            // carry values while the other four are written as empty strings.
            this.RegistryValuesToRegister = new List<RegistryKeyElements>
                {
                    new RegistryKeyElements
                            {
                                // Every uninstall value targets this same key, built from
                                // CUninstallerKey and CUninstallerKeyTitle.
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "DisplayName",
                                RegistryValue = this.ApplicationTitle
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "DisplayIcon",
                                RegistryValue = GlobalParameters.ApplicationPackageKey + @"\db.ico",
                                IsAssociatedLocalPath = true
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "UninstallString",
                                RegistryValue = @"UnInstall\Tools\{5f3449a7-9c0b-de5f-cdbf-2dee08f8058d}QUANEDEXTT\UnInstall.exe",
                                IsAssociatedLocalPath = true
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "InstallLocation",
                                RegistryValue = GlobalParameters.ApplicationPackageKey + @"\",
                                IsAssociatedLocalPath = true
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "DisplayVersion",
                                RegistryValue = GlobalParameters.Versions.GetVersionString(GlobalParameters.Versions.NewVersion, 3)
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "Publisher",
                                RegistryValue = "QUANEDEX GmbH & Co. KG"
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "VersionMajor",
                                RegistryValue = GlobalParameters.Versions.NewVersion.Major.ToString(),
                                DataType = RegistryValueKind.DWord
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "VersionMinor",
                                RegistryValue = GlobalParameters.Versions.NewVersion.Minor.ToString(),
                                DataType = RegistryValueKind.DWord
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "NoModify",
                                RegistryValue = "1",
                                DataType = RegistryValueKind.DWord
                            },

                    new RegistryKeyElements
                            {
                                RegistryKey = string.Format(CUninstallerKey, CUninstallerKeyTitle),
                                RegistryValueCaption = "NoRepair",
                                RegistryValue = "1",
                                DataType = RegistryValueKind.DWord
                            },

                        new RegistryKeyElements
                                {
                                    RegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\QuanedexTools\Quanedex Zeiterfassung\Database",
                                    RegistryValueCaption = "Catalog",
                                    RegistryValue = string.Empty
                                },

                        new RegistryKeyElements
                                {
                                    RegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\QuanedexTools\Quanedex Zeiterfassung\Database",
                                    RegistryValueCaption = "EmbeddedPath",
                                    RegistryValue = dataPath
                                },

                        new RegistryKeyElements
                                {
                                    RegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\QuanedexTools\Quanedex Zeiterfassung\Database",
                                    RegistryValueCaption = "Secret",
                                    RegistryValue = string.Empty
                                },

                        new RegistryKeyElements
                                {
                                    RegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\QuanedexTools\Quanedex Zeiterfassung\Database",
                                    RegistryValueCaption = "Server",
                                    RegistryValue = string.Empty
                                },

                        new RegistryKeyElements
                                {
                                    RegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\QuanedexTools\Quanedex Zeiterfassung\Database",
                                    RegistryValueCaption = "ServerType",
                                    RegistryValue = "Embedded"
                                },

                        new RegistryKeyElements
                                {
                                    RegistryKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\QuanedexTools\Quanedex Zeiterfassung\Database",
                                    RegistryValueCaption = "Username",
                                    RegistryValue = string.Empty
                                }
                };
        }

        private void SetSystemRequirements()
        {
            // Outside Full mode every numeric threshold is 0 and both OS minimums are None, so a
            // patch run sets no requirements; the label texts stay the same. Example:
            // MinimalDiskSpaceBytes 513802240 equals 490 × 1024 × 1024, matching the 490 MByte
            // label.
            this.ApplicationRequirements = new SystemRequirements
                {
                    MinimalOsLabelText = "Betriebssystem (mindestens Windows 7 SP1 oder Windows 2008 Server SP2 erforderlich):",
                    CpuLabelText = "Prozessor-Leistung (mindestens 1 GHz, empfohlen 2 GHz):",
                    HddLabelText = "Festplattenspeicher (mindestens 490 MByte):",
                    RamLabelText = "Arbeitsspeicher (mindestens 1 GByte , empfohlen 4 GByte):",
                    ResolutionAndColorLabelText = "Primäres Anzeigegerät (mindestens 1024 x 768 bei 16 Bit, empfohlen 1280 x 1024 bei 24 Bit):",
                    ServerAllowedLabelText = "Die Installation und Verwendung auf einem Server-Betriebsystem ist nicht vorgesehen!",
                    ResultTitleTextIfGood = "Die System-Resourcen sind optimal!",
                    ResultTitleTextIfPossible = "Die Installation ist möglich.",
                    ResultTitleTextIfImossible = "System-Resourcen nicht ausreichend!",
                    SystemRequirementsLink = "http://www.quanedex.example/sites/Systemvoraussetzungen.html",
                    IsServerAllowed = true,
                    MinimalOs = Program.InstallerMode == InstallerMode.Full ? Common.Enums.PossibleOperatingSystems.Win7 : Common.Enums.PossibleOperatingSystems.None,
                    MinimalServerOs = Program.InstallerMode == InstallerMode.Full ? Common.Enums.PossibleOperatingSystems.Win2008Server : Common.Enums.PossibleOperatingSystems.None,
                    MinimalClientOsMinimalSp = Program.InstallerMode == InstallerMode.Full ? 1U : 0U,
                    MinimalServerOsMinimalSp = Program.InstallerMode == InstallerMode.Full ? 2U : 0U,
                    MinimalRamBytes = Program.InstallerMode == InstallerMode.Full ? 960000000UL : 0UL,
                    MinimalDiskSpaceBytes = Program.InstallerMode == InstallerMode.Full ? 513802240UL : 0UL,
                    MinimalCpuMhz = Program.InstallerMode == InstallerMode.Full ? 1000U : 0U,
                    MinimalColorDepth = Program.InstallerMode == InstallerMode.Full ? 16U : 0U,
                    MinimalHeigth = Program.InstallerMode == InstallerMode.Full ? 768U : 0U,
                    MinimalWidth = Program.InstallerMode == InstallerMode.Full ? 1024U : 0U,
                    RecommendedRamBytes = Program.InstallerMode == InstallerMode.Full ? 4000000000U : 0U,
                    RecommendedHeigth = Program.InstallerMode == InstallerMode.Full ? 1024U : 0U,
                    RecommendedWidth = Program.InstallerMode == InstallerMode.Full ? 1280U : 0U,
                    RecommendedColorDepth = Program.InstallerMode == InstallerMode.Full ? 24U : 0U,
                    RecommendedCpuMhz = Program.InstallerMode == InstallerMode.Full ? 2000U : 0U
                };

            // Überschreiben der Systemanforderung falls für System die alternativen Checks eingetragen sind)
            if (GlobalParameters.AlternativeSystemCheckParameter != null && GlobalParameters.AlternativeSystemCheckParameter.Count > 0 && Program.InstallerMode == InstallerMode.Full)
            {
                // Runs after the object is built so the alternative parameters can overwrite the
                // defaults in that instance; it is reached only in Full mode with at least one
                // alternative parameter.
                InternalUtils.SetSystemScriptParameter(this.ApplicationRequirements);
            }
        }

        private void SetFilesMustHaveWindowsRegistration()
        {
            // Empty list, so no file is marked as needing Windows registration.
            this.FilesMustHaveWindowsRegistration = new List<FileSystemInfoObject>();
        }

        private void SetDoNotWriteIfUpdate()
        {
            // Empty list, so no file is excluded from being written during an update.
            this.DoNotWriteIfUpdate = new List<FileSystemInfoObject>();
        }

        private void SetNeverDeleteIfExists()
        {
            // Assigns an empty list to NeverMoveIfExists.
            this.NeverMoveIfExists = new List<FileSystemInfoObject>();
        }

        private void SetApplicationLinks()
        {
            // Dictionary keys are the shortcut file names. The application shortcuts pair the
            // executable with GlobalParameters.ApplicationPackageKey as read at construction. The
            // uninstall shortcut pairs its path with the UnInstall key, matching the
            // UnInstall\Tools\... prefix of UninstallString.
            this.Links = new ApplicationLinks
            {
                StartmenuLinks =
                    new Dictionary<string, LinkElement>
                    {
                        {
                            @"Quanedex-Zeiterfassung.lnk",
                            new LinkElement
                            {
                                RelativeStartPath = @"Quanedex-Zeiterfassung.exe",
                                SystemStartUpPathKey = GlobalParameters.ApplicationPackageKey
                            }
                        },
                        {
                            @"Deinstallieren.lnk",
                            new LinkElement
                            {
                                RelativeStartPath = @"Tools\{5f3449a7-9c0b-de5f-cdbf-2dee08f8058d}QUANEDEXTT\UnInstall.exe",
                                SystemStartUpPathKey = @"UnInstall"
                            }
                        }
                    },
                DesktopLinks =
                    new Dictionary<string, LinkElement>
                        {
                            {
                                @"Quanedex-Zeiterfassung.lnk",
                                new LinkElement
                                    {
                                        RelativeStartPath = @"Quanedex-Zeiterfassung.exe",
                                        SystemStartUpPathKey = GlobalParameters.ApplicationPackageKey
                                    }
                            }
                        }
            };
        }

        #endregion

        #region Implementation of ITemplate

        public MaskObjects MaskObjects { get; private set; }

        public Dictionary<Type, Type> FullInstallControls { get; private set; }

        public Dictionary<Type, Type> PatchInstallControls { get; private set; }

        /// <summary>
        /// Nothing is examined, so every key, including null or empty, is accepted.
        /// </summary>
        public bool CheckLicenseKey(string key, InstallParameter parameter)
        {
            return true;
        }

        public void ClearCurrentLicense() { }

        public LicensedModulesInfo LicenseInformation
        {
            get
            {
                return null;
            }
        }

        // Muss ein Backupfrage gestellt werden:
        public bool ShowBackupQuestion(Form frm, float scaleFactor)
        {
            // Answers true whatever form and scale factor are passed.
            return true;
        }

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

        public bool IsLicense
        {
            get
            {
                return false;
            }
        }

        public int AllowedMajorVersion { get; private set; }

        public int MinimalAllowedMajorVersion { get; private set; }

        public string TermsAndConditionsRtfName { get; set; }

        public string WhatHasChangedRtfName { get; set; }

        public string CurrentLicenseKey
        {
            get
            {
                return string.Empty;
            }
        }

        public string TemporaryFolderName { get; private set; }

        public string ApplicationTitle { get; private set; }

        public string ProgramMenuTitle { get; private set; }

        public List<ServiceParameter> ServicesToInstall { get; private set; }

        /// <summary>
        /// Delegates to SendTemplateWarnings, which returns false, so no insufficient condition is
        /// reported.
        /// </summary>
        public bool HasInsufficientConditions()
        {
            return this.SendTemplateWarnings();
        }

        public bool? IsSettingsRollbackSuccess { get; private set; }

        private bool SendTemplateWarnings()
        {
            return false;
        }

        public List<SetupMessage> DoApplicationSettings(InstallParameter parameter)
        {
            // Returns a new empty list on each call; no application settings are applied.
            return new List<SetupMessage>();
        }

        /// <summary>
        /// Locates the existing installation, confirms that the executable there is this
        /// application, and hands its assembly version to GlobalParameters.Versions for the
        /// mode-specific comparison. Every failed step, including exceptions inside the try block,
        /// ends in CheckFailed.
        /// </summary>
        public VersionCheckResult DoInstalledVersionCheck(InstallParameter parameter)
        {
            string installDir;
            // Patch installs check the folder given in the parameter; full installs check the
            // install path already read from the registry.
            if (Program.InstallerMode == InstallerMode.PatchInstall)
            {
                installDir = parameter.InstallPath;
            }
            else
            {
                if (parameter.RegistrationValues == null)
                {
                    // Without registry values no earlier installation can be located.
                    return VersionCheckResult.CheckFailed;
                }

                installDir = parameter.RegistrationValues.InstallPathValue;
            }

            // A relative path is rejected even when it exists relative to the working directory.
            if (string.IsNullOrWhiteSpace(installDir) || !Directory.Exists(installDir) || !Path.IsPathRooted(installDir))
            {
                return VersionCheckResult.CheckFailed;
            }

            var exePath = Path.Combine(installDir, "Quanedex-Zeiterfassung.exe");
            if (!File.Exists(exePath))
            {
                return VersionCheckResult.CheckFailed;
            }

            // FileVersionInfo.GetVersionInfo and AssemblyName.GetAssemblyName can throw, for
            // example on a file that is not a managed assembly; the catch maps any such error to
            // CheckFailed.
            try
            {
                var vi = FileVersionInfo.GetVersionInfo(exePath);
                // ProductName from the file's version resource must equal the title constant
                // exactly, so a different program with the same file name is not treated as an
                // installed version.
                if (vi.ProductName != QuanedexTimeTrackingTitle)
                {
                    return VersionCheckResult.CheckFailed;
                }

                // The assembly version, not the file version from the resource, is what gets
                // compared.
                var parameterVersion = AssemblyName.GetAssemblyName(exePath).Version;
                if (Program.InstallerMode == InstallerMode.PatchInstall)
                {
                    return GlobalParameters.Versions.CheckCurrentPatchVersion(parameterVersion);
                }

                return GlobalParameters.Versions.CheckCurrentFullInstallVersion(parameterVersion);
            }
            catch
            {
                return VersionCheckResult.CheckFailed;
            }
        }

        /// <summary>
        /// Writes the fixed values, the install path (Full mode only) and the version, first
        /// turning package-relative paths into absolute ones.
        /// </summary>
        public void SetRegistryEntries(InstallParameter parameter)
        {
            var registrationValues = new List<RegistryKeyElements>();
            // AddRange copies references, so the path rewriting below also changes the entries
            // kept in RegistryValuesToRegister.
            if (this.RegistryValuesToRegister != null && this.RegistryValuesToRegister.Count > 0)
            {
                registrationValues.AddRange(this.RegistryValuesToRegister);
            }

            if (Program.InstallerMode == InstallerMode.Full)
            {
                // The install path is written only in Full mode; a patch leaves the value already
                // in the registry untouched.
                this.ApplicationInstallPath.RegistryValue = parameter.InstallPath;
                registrationValues.Add(this.ApplicationInstallPath);
            }

            // The version is written on every run.
            this.ApplicationVersion.RegistryValue = GlobalParameters.Versions.GetVersionString(GlobalParameters.Versions.NewVersion, 4);
            registrationValues.Add(this.ApplicationVersion);

            registrationValues.ForEach(
                x =>
                {
                    if (x.IsAssociatedLocalPath)
                    {
                        // Example: with package key K, the value K\db.ico loses its K\ prefix and
                        // the rest is joined to the install path, giving InstallPath\db.ico.
                        // InstallLocation K\ leaves an empty rest, so Path.Combine returns the
                        // install path itself.
                        if (x.RegistryValue.StartsWith(GlobalParameters.ApplicationPackageKey + @"\", StringComparison.OrdinalIgnoreCase))
                        {
                            x.RegistryValue = Path.Combine(parameter.InstallPath, x.RegistryValue.Substring((GlobalParameters.ApplicationPackageKey + @"\").Length));
                        }
                        else
                        {
                            // Otherwise each key of NonApplicationPackageTargets is tried as a
                            // leading path segment, and a match is swapped for the mapped folder.
                            // The loop does not stop after a match, so later keys are tested
                            // against the already rewritten value; a value that matches no key is
                            // written unchanged.
                            foreach (var nonAppPackageKey in GlobalParameters.NonApplicationPackageTargets.Keys)
                            {
                                string path;
                                if (x.RegistryValue.StartsWith(string.Format(@"{0}\", nonAppPackageKey), StringComparison.OrdinalIgnoreCase)
                                         && GlobalParameters.NonApplicationPackageTargets.TryGetValue(nonAppPackageKey, out path))
                                {
                                    x.RegistryValue = Path.Combine(path, x.RegistryValue.Substring(string.Format(@"{0}\", nonAppPackageKey).Length));
                                }
                            }
                        }
                    }

                    // Registry.SetValue takes the full key name starting with HKEY_LOCAL_MACHINE
                    // and creates missing keys. With DataType DWord, a string such as "1" is
                    // stored as a number.
                    Registry.SetValue(x.RegistryKey, x.RegistryValueCaption, x.RegistryValue, x.DataType);
                });
        }

        #endregion

        #region Implementation of IWinFormsTemplate

        /// <summary>
        /// Reads the Release value of the v4 Full setup key in the 32-bit registry view and
        /// compares it with a fixed threshold. A missing key leaves ndpKey null, and the resulting
        /// exception lands in the catch; a missing Release value yields the default 0, which fails
        /// the comparison.
        /// </summary>
        public bool CheckFramework()
        {
            bool bFramworkOk = false;

                 // Checking the version using >= will enable forward compatibility
      // however you should always compile your code on newer versions of the 
      // framework to ensure your app works the same.
                    try
                    {
                        using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey("SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\"))
                        {
                            // The cast to int throws if Release is not stored as an integer; that
                            // exception is caught as well, leaving the result false.
                            if ((int)ndpKey.GetValue("Release", 0) >= 378389)
                            {
                                //.Net Framework ist >= 4.5
                                bFramworkOk = true;
                            }
                        }
                    }
                    catch
                    {   //Registry nicht vorhanden; wir nehmen an, .Net Framework ist nicht installiert
                    }

                    if (!bFramworkOk)
                    {
                        // Shows a modal error box before returning false, so this check has a
                        // visible effect and is not only a query.
                        MessageBox.Show(".NET Framework 4.5 ist nicht installiert!", "FenbeVia", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
            
            return bFramworkOk;
        }

        public CommandLineArgs GetCommandlineArguments(string[] arguments)
        {
            // No arguments are parsed; callers receive null for any input.
            return null;
        }

        public void ExecutePowerShellInSilentMode(InstallParameter parameter, NLog.Logger logger) { }

        public string GetCommandlineArgumentManuel()
        {
            return string.Empty;
        }

        #endregion
    }
}
