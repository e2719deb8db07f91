/*
 * Runs the install engine with the root setup template on packages built by SetupFixture.Package:
 * a full install, a patch over it, and a patch whose checksum fails. Each test starts from
 * InstallVersion1, which clears the registry key and installs three files into a new folder. Tests
 * therefore do not depend on each other's leftovers.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using FenbeVia.Common.Enums;
using FenbeVia.Configuration;
using Microsoft.Win32;
using Xunit;

namespace FenbeVia.Tests
{
    /// <summary>The install engine with the TimeTracking template: install, patch, rollback.</summary>
    public class InstallerTests
    {
        /// <summary>
        /// Keys are paths below Application/ in the package; the checksum file lists them with
        /// backslashes.
        /// </summary>
        private static readonly Dictionary<string, string> Version1 = new Dictionary<string, string>
        {
            { "Quanedex-Zeiterfassung.exe", "exe 1" },
            { "Tools/readme.txt", "readme 1" },
            { "old.txt", "old 1" }
        };

        private static string InstallVersion1()
        {
            // Clearing the key first keeps registry values from an earlier install out of this
            // one.
            SetupFixture.DeleteKey(SetupFixture.TimeTrackingKey);
            SetupFixture.UseSetup("", InstallerMode.FullInstall);
            var installPath = Path.Combine(SetupFixture.NewFolder(), "Zeiterfassung");
            SetupFixture.AssertSucceeded(SetupFixture.Install(SetupFixture.Package(installPath, Version1)));
            return installPath;
        }

        [Fact]
        public void InstallWritesFilesRegistryLinksAndRunsHooks()
        {
            var desktop = SetupFixture.NewFolder();
            // The private static link target is pointed at a temporary folder so that the desktop
            // link lands there; the finally block resets it to an empty string.
            typeof(GlobalParameters).GetField("DesktopLinkTarget", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, desktop);
            try
            {
                var installPath = InstallVersion1();

                Assert.Equal("readme 1", File.ReadAllText(Path.Combine(installPath, "Tools", "readme.txt")));
                Assert.Equal(installPath, Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + SetupFixture.TimeTrackingKey + @"\Install", "InstallPath", null));
                Assert.Equal("00.10.00", Registry.GetValue(@"HKEY_LOCAL_MACHINE\" + SetupFixture.TimeTrackingKey + @"\Install", "Version", null));
                // The link is read as text lines, one of which is TargetPath= followed by the
                // installed exe.
                Assert.Contains("TargetPath=" + Path.Combine(installPath, "Quanedex-Zeiterfassung.exe"), File.ReadAllLines(Path.Combine(desktop, "Quanedex-Zeiterfassung.lnk")));
                // The hooks must have run in exactly this order.
                Assert.Equal(new[] { "preInstallHook", "postUnzipHook", "postConfUpdateHook", "postInstallHook" }, File.ReadAllLines(Path.Combine(installPath, "hooks.log")));
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(installPath, "Data", "InstallerLog")));
            }
            finally
            {
                typeof(GlobalParameters).GetField("DesktopLinkTarget", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, string.Empty);
            }
        }

        [Fact]
        public void PatchUpdatesFilesAndRemovesDeletedOnes()
        {
            var installPath = InstallVersion1();
            // The mode must change before Package is called, because Package reads
            // Program.InstallerMode to choose PatchUpdateVersion.
            SetupFixture.UseSetup("", InstallerMode.PatchInstall);

            // The patch ships only the readme; its delete list holds a # comment line and old.txt.
            var end = SetupFixture.Install(SetupFixture.Package(installPath, new Dictionary<string, string> { { "Tools/readme.txt", "readme 2" } }, "# gone in 0.10\nold.txt\n"));

            SetupFixture.AssertSucceeded(end);
            Assert.Equal("readme 2", File.ReadAllText(Path.Combine(installPath, "Tools", "readme.txt")));
            Assert.False(File.Exists(Path.Combine(installPath, "old.txt")));
            // Files the patch leaves out stay in place.
            Assert.True(File.Exists(Path.Combine(installPath, "Quanedex-Zeiterfassung.exe")));
        }

        [Fact]
        public void FailedMd5CheckRollsThePatchBack()
        {
            var installPath = InstallVersion1();
            SetupFixture.UseSetup("", InstallerMode.PatchInstall);
            var patch = new Dictionary<string, string> { { "Tools/readme.txt", "readme 2" }, { "new.txt", "new 2" } };

            // new.txt gets an all-zero checksum, so validation fails and the engine rolls back.
            var end = SetupFixture.Install(SetupFixture.Package(installPath, patch, "old.txt\n", wrongMd5: "new.txt"));

            Assert.Equal(ClosingResult.CanceledByError, end.Result);
            Assert.True(end.IsRollback);
            Assert.True(end.IsRollbackSuccessful);
            // Rollback restores both the changed and the deleted file and removes the added one.
            Assert.Equal("readme 1", File.ReadAllText(Path.Combine(installPath, "Tools", "readme.txt")));
            Assert.Equal("old 1", File.ReadAllText(Path.Combine(installPath, "old.txt")));
            Assert.False(File.Exists(Path.Combine(installPath, "new.txt")));
        }
    }
}
