/*
 * Runs the setup program as a separate mono process in silent mode and checks that it patched a
 * prepared installation. The test first builds a setup folder from the test binaries and the setup
 * files, and switches install.py to PatchInstall. It then writes the registry values the process
 * reads before starting it.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;
using Xunit;

namespace FenbeVia.Tests
{
    /// <summary>The setup program started as a process (under Xvfb) in a setup folder.</summary>
    public class ProgramTests
    {
        private const string QuanedexKey = @"SOFTWARE\Quanedex\QUANEDEX Office";

        [Fact]
        public void SilentUpdateRunsFromInstallScriptToInstalledFiles()
        {
            var setup = SetupFixture.NewFolder();
            // Only top-level files are copied, since Directory.GetFiles does not recurse.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(file, Path.Combine(setup, Path.GetFileName(file)));
            foreach (var file in Directory.GetFiles(SetupFixture.SetupDir))
                File.Copy(file, Path.Combine(setup, Path.GetFileName(file)));
            // The Quanedex script becomes the folder's install.py, with its mode switched from
            // FullInstall to PatchInstall.
            File.WriteAllText(Path.Combine(setup, "install.py"),
                              File.ReadAllText(Path.Combine(SetupFixture.SetupDir, "Quanedex", "install.py")).Replace("\"FullInstall\"", "\"PatchInstall\""));
            var installPath = SetupFixture.NewFolder();
            File.WriteAllText(Path.Combine(installPath, "Quanedex-Zeiterfassung.exe"), "26.0.5");
            // saved at once (Flush), so that the setup process reads them
            using (var ndp = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full"))
            {
                ndp.SetValue("Release", 461808, RegistryValueKind.DWord);
                ndp.Flush();
            }
            SetupFixture.DeleteKey(QuanedexKey);
            using (var install = Registry.LocalMachine.CreateSubKey(QuanedexKey + @"\Install"))
            {
                install.SetValue("InstallPath", installPath);
                // 26.00.05 is a version the Quanedex template rates Installable, as TemplateTests
                // checks.
                install.SetValue("Version", "26.00.05");
                install.Flush();
            }

            // With UseShellExecute false, mono starts directly with the setup folder as its
            // working directory.
            using (var setupProcess = Process.Start(new ProcessStartInfo("mono", "FenbeVia.exe /silent") { WorkingDirectory = setup, UseShellExecute = false }))
            {
                // Waits up to two minutes; a process still running after that is killed so it does
                // not outlive the test.
                var ended = setupProcess.WaitForExit(120000);
                if (!ended)
                    setupProcess.Kill();
                Assert.True(ended, "the setup waits for an answer");
            }

            Assert.Equal("time tracking 1.1\n", File.ReadAllText(Path.Combine(installPath, "Quanedex-Zeiterfassung.exe")));
            Assert.Equal("readme 1.1\n", File.ReadAllText(Path.Combine(installPath, "Tools", "readme.txt")));
            // The registry version moves to the patch target.
            Assert.Equal("26.01.00", Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + QuanedexKey + @"\Install", "Version", null));
        }
    }
}
