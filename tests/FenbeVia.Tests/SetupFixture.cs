using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using FenbeVia;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Configuration;
using FenbeVia.Configuration.Templates.WinForms;
using FenbeVia.InstallerEventArgs;
using FenbeVia.Scripting;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenbeVia.Tests
{
    /// <summary>
    /// The example setup folder (Setup/) read as the setup reads it, and helpers to run the install
    /// engine on a package into a fresh folder. The setup's settings are process-wide, so the tests
    /// run one after another.
    /// </summary>
    internal static class SetupFixture
    {
        internal static readonly string SetupDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setup");
        internal const string TimeTrackingKey = @"SOFTWARE\QuanedexTools\Quanedex Zeiterfassung";

        /// <summary>
        /// Reads Setup/[folder]/install.py as InitForm does and makes its template current for the
        /// mode (mode first, then the template).
        /// </summary>
        internal static IWinFormsTemplate UseSetup(string folder, InstallerMode mode)
        {
            var script = Path.Combine(SetupDir, folder, "install.py");
            Installer.ScriptEngine = new IronPythonScriptEngine();
            var info = Installer.ScriptEngine.ExecuteScript(File.ReadAllText(script), script);
            GlobalParameters.Versions = new VersionProperties(info.MinVersion, info.TargetVersion);
            if (GlobalParameters.AppArchitecture == ApplicationArchitecture.Unset)
                GlobalParameters.AppArchitecture = info.AppArchitecture;
            Program.SetConfigurationTemplate(Guid.Empty, info.Template, mode);
            return Program.ConfigurationTemplate;
        }

        internal static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "fenbevia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a package (data.rar, a zip as the archive reader accepts) of files under
        /// "Application/" plus root files, and its validation.md5; wrongMd5 names a file whose sum is spoilt.
        /// </summary>
        internal static InstallParameter Package(string installPath, Dictionary<string, string> files, string deletedList = null, string wrongMd5 = null)
        {
            var dir = NewFolder();
            var archive = Path.Combine(dir, "data.rar");
            using (var zip = ZipFile.Open(archive, ZipArchiveMode.Create))
            {
                zip.CreateEntry("Application/");
                foreach (var file in files)
                    using (var writer = new StreamWriter(zip.CreateEntry("Application/" + file.Key).Open()))
                        writer.Write(file.Value);
                if (deletedList != null)
                    using (var writer = new StreamWriter(zip.CreateEntry("deleted_files.list").Open()))
                        writer.Write(deletedList);
            }
            using (var md5 = MD5.Create())
                File.WriteAllLines(Path.Combine(dir, "validation.md5"), files.Select(x => x.Key.Replace('/', '\\') + " " +
                    (x.Key == wrongMd5 ? "00000000000000000000000000000000" : BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(x.Value))).Replace("-", "").ToLowerInvariant())));
            Directory.CreateDirectory(installPath);
            return new InstallParameter
            {
                ArchivePath = archive,
                Md5Path = Path.Combine(dir, "validation.md5"),
                InstallationTemporaryPath = Path.Combine(dir, "temp"),
                InstallPath = installPath,
                InstallMode = Program.InstallerMode == InstallerMode.PatchInstall ? InstallationMode.PatchUpdateVersion : InstallationMode.InstallNewLicencedVersion
            };
        }

        /// <summary>Runs Installer.Install as the dialogs do and returns how it ended.</summary>
        internal static SetupEndSetupEventArgs Install(InstallParameter parameter)
        {
            SetupEndSetupEventArgs end = null;
            var installer = new Installer { InstallerTemplate = Program.ConfigurationTemplate };
            installer.SetProgressEvent += (s, e) => { };
            installer.SetProgressTitleEvent += (s, e) => { };
            installer.StartStepSetupEvent += (s, e) => { };
            installer.SetStepProgressEvent += (s, e) => { };
            installer.SetStepProgressTitleEvent += (s, e) => { };
            installer.EndStepSetupEvent += (s, e) => { };
            installer.EndSetupEvent += (s, e) => end = e;
            installer.Install(parameter, CancellationToken.None);
            return end;
        }

        internal static void AssertSucceeded(SetupEndSetupEventArgs end)
        {
            Assert.True(end.Result == ClosingResult.Successful, end.ResultException == null ? end.Result.ToString() : end.ResultException.ToString());
        }

        internal static void DeleteKey(string subKey)
        {
            Registry.LocalMachine.DeleteSubKeyTree(subKey, false);
        }
    }
}
