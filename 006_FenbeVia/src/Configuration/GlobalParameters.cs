/*
 * Holds process-wide installer settings that the static constructor computes once: the common
 * desktop and start menu folders, a case-insensitive map from template key to form template type,
 * and an empty map of system check overrides. Setting AppArchitecture to a real value fills the
 * non-application target folders and ApplicationPackageKey from that architecture and the OS
 * bitness. Code that reads those targets or that key must therefore run after the architecture is
 * chosen. Once a real architecture is set, any further write to it throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.Enums;
using FenbeVia.Types;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;

namespace FenbeVia.Configuration
{
    internal static class GlobalParameters
    {
        #region Constants

        internal const int WinFormsResizeDelayMs = 400;

        internal const string CMessageHeader = "FenbeVia";

        internal const string CQuanedexSetupArchive = "data.rar";
        internal const string CValidationFileName = "validation.md5";

        /// <summary>
        /// Folder names used to build target paths; C32BitSystemFolder also serves as the key of
        /// the system folder entry in the target map.
        /// </summary>
        const string C32BitSystemFolder = "System32",
                     C6432BitSystemFolder = "SysWOW64",
                     NonVistaProgrammFolder2003 = "Programme",
                     CUnInstallFolderName = "QUANEDEX Uninstall Information";

        #endregion Constants

        #region Variables

        #region StartMenuParameters

        /// <summary>
        /// Filled once by the static constructor from the common (all users) desktop folder.
        /// </summary>
        internal static readonly string DesktopLinkTarget;
        /// <summary>
        /// Base folder that IdentifyStartMenuPath extends with the program menu subfolder name.
        /// </summary>
        static readonly string StartmenuBaseTarget;

        #endregion StartMenuParameters
        #endregion Variables

        #region TemplateParameters

        /// <summary>
        /// Stays null unless the static constructor finds an existing program menu folder on an NT
        /// platform.
        /// </summary>
        internal static string ProgramMenuLinkTarget { get; private set; }

        static readonly Dictionary<string, Type> STemplates;
        internal static Dictionary<string, Type> Templates { get { return STemplates; } }

        /// <summary>
        /// Keyed by C32BitSystemFolder and "UnInstall"; empty until AppArchitecture is set, and
        /// filled only by that setter.
        /// </summary>
        static readonly Dictionary<string, string> SNonApplicationPackageTargets;
        internal static Dictionary<string, string> NonApplicationPackageTargets { get { return SNonApplicationPackageTargets; } }

        static ApplicationArchitecture _appArchitecture = ApplicationArchitecture.Unset;
        internal static ApplicationArchitecture AppArchitecture
        {
            get { return _appArchitecture; }
            set
            {
                // A chosen architecture is final; any write after a real value has been set
                // throws, even one that repeats the same value.
                if (_appArchitecture != ApplicationArchitecture.Unset)
                    throw new InvalidOperationException("Änderung der ausgewählten Architektur ist nicht vorgesehen!");

                // Writing Unset while still unset changes nothing, so a real architecture can
                // still be chosen later.
                if (value == ApplicationArchitecture.Unset)
                    return;

                _appArchitecture = value;

                // The target map must still be empty here, because the two Add calls below would
                // otherwise collide with existing keys.
                if (SNonApplicationPackageTargets.Count > 0)
                    throw new InvalidOperationException("Zielpfade wurden befüllt bevor eine Architektur festgelegt wurde!");

                // Example: on a 64-bit OS with an x86 application this maps to the Windows folder
                // plus SysWOW64; in every other combination it maps to Windows plus System32.
                SNonApplicationPackageTargets.Add(C32BitSystemFolder,
                                                  Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows,
                                                                                         Environment.SpecialFolderOption.DoNotVerify),
                                                               Environment.Is64BitOperatingSystem
                                                               && _appArchitecture == ApplicationArchitecture.x86
                                                                   ? C6432BitSystemFolder
                                                                   : C32BitSystemFolder));

                // Same rule as the system folder: only an x86 application on a 64-bit OS gets the
                // 32-bit program files folder.
                var programFolder = Environment.Is64BitOperatingSystem
                                       && _appArchitecture == ApplicationArchitecture.x86
                                            ? Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86, Environment.SpecialFolderOption.DoNotVerify)
                                            : Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles, Environment.SpecialFolderOption.DoNotVerify);

                // "Application64" is chosen only when both the application and the OS are 64-bit;
                // an x64 choice on a 32-bit OS falls back to "Application".
                ApplicationPackageKey = _appArchitecture == ApplicationArchitecture.x64 && Environment.Is64BitOperatingSystem
                                          ? "Application64"
                                          : "Application";

                SNonApplicationPackageTargets.Add("UnInstall",
                                                  Path.Combine(programFolder,
                                                               CUnInstallFolderName));
            }
        }

        /// <summary>
        /// Null until AppArchitecture is set to a real value.
        /// </summary>
        internal static string ApplicationPackageKey { get; private set; }

        static VersionProperties _versions = null;
        internal static VersionProperties Versions
        {
            get { return _versions; }
            set
            {
                _versions = value;
            }
        }

        public static bool ForceSystemCheckOk { get; set; }

        /// <summary>
        /// Created empty in the static constructor; no entries are added in this class.
        /// </summary>
        internal static Dictionary<SystemCheckType, SystemCheckScriptValues> AlternativeSystemCheckParameter { get; private set; }

        #endregion TemplateParameters

        #region Construction

        [ExcludeFromCodeCoverage]
        static GlobalParameters()
        {
            DesktopLinkTarget = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);

            StartmenuBaseTarget = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);

            // Keys ignore case, so "quanedex" finds the same template as "Quanedex".
            STemplates = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            SNonApplicationPackageTargets = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            AlternativeSystemCheckParameter = new Dictionary<SystemCheckType, SystemCheckScriptValues>();

            _appArchitecture = ApplicationArchitecture.Unset;
            _versions = null;

            // Must run after StartmenuBaseTarget is assigned, because IdentifyStartMenuPath builds
            // on it.
            IdentifyStartMenuPath();

            STemplates.Add("Quanedex", typeof(QuanedexFormsTemplate));
            STemplates.Add("DbManager", typeof(QuanedexDbMFormsTemplate));
            STemplates.Add("TimeTracking", typeof(QuanedexTimeTrackingFormsTemplate));
        }

        /// <summary>
        /// Sets ProgramMenuLinkTarget to the start menu's program subfolder when that folder
        /// exists. On platforms other than Win32NT it does nothing.
        /// </summary>
        private static void IdentifyStartMenuPath()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                var programFolderName = "Programs";

                // Windows versions with a major number below 6 use the NonVistaProgrammFolder2003
                // name instead of "Programs".
                if (Environment.OSVersion.Version.Major < 6)
                    programFolderName = NonVistaProgrammFolder2003;

                var possibleTarget = StartmenuBaseTarget;

                try
                {
                    possibleTarget = Path.Combine(possibleTarget,
                                                  programFolderName);

                    // A path that does not exist is not assigned, so ProgramMenuLinkTarget keeps
                    // its previous value, which is null during static construction.
                    if (Directory.Exists(possibleTarget))
                        ProgramMenuLinkTarget = possibleTarget;
                }
                catch
                {
                    // Any exception while combining the path or checking the folder leaves no
                    // program menu target instead of failing the type initializer.
                    ProgramMenuLinkTarget = null;
                }
            }
        }

        #endregion Construction
    }
}
