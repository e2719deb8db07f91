/*
 * Applies the Quanedex and DbManager setup templates and checks three things: command-line
 * parsing, the version check that decides a patch, and a DbManager install. Each test loads its
 * template through SetupFixture.UseSetup first, since template and mode are shared by the whole
 * process.
 */
using System.Collections.Generic;
using System.IO;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using Microsoft.Win32;
using Xunit;

namespace FenbeVia.Tests
{
    /// <summary>The QUANEDEX Office and DbManager templates.</summary>
    public class TemplateTests
    {
        [Fact]
        public void CommandLineSwitchesAreParsedAndExplained()
        {
            var template = SetupFixture.UseSetup("Quanedex", InstallerMode.Installation);

            // Switch names match regardless of case, as /LICENSE= shows, and values are kept as
            // given, with %TEMP% left unexpanded.
            var args = template.GetCommandlineArguments(new[] { "/silent", "/LICENSE=K-1", @"/installpath=%TEMP%\Q", @"/configpath=D:\cfg", @"/powershell=C:\s.ps1", "/terminalserver" });

            // Each value comes back as a one-element array.
            Assert.Equal(new[] { "K-1" }, args.License);
            Assert.Equal(new[] { @"%TEMP%\Q" }, args.InstallPath);
            Assert.Equal(new[] { @"D:\cfg" }, args.ConfigDataPath);
            Assert.Equal(new[] { @"C:\s.ps1" }, args.PowerShellScriptFile);
            Assert.True(args.IsTerminalServer);
            Assert.False(template.GetCommandlineArguments(new[] { "/silent" }).IsTerminalServer);
            // The manual text names every switch.
            foreach (var name in new[] { "/silent", "/help", "/license=", "/installpath=", "/configpath=", "/powershell=", "/terminalserver" })
                Assert.Contains(name, template.GetCommandlineArgumentManuel());
        }

        [Theory]
        [InlineData(null, VersionCheckResult.CheckFailed)]
        [InlineData("25.09.00.00", VersionCheckResult.LessThenMinimal)]
        [InlineData("26.00.05", VersionCheckResult.Installable)]
        [InlineData("26.01.00", VersionCheckResult.EqualsTarget)]
        [InlineData("27.00.00", VersionCheckResult.GreaterThenTarget)]
        public void InstalledVersionFromTheRegistryDecidesThePatch(string installedVersion, VersionCheckResult expected)
        {
            var template = SetupFixture.UseSetup("Quanedex", InstallerMode.PatchInstall);
            // Only the patch level varies here; a null value makes the check fail rather than
            // pass.
            var parameter = new InstallParameter { RegistrationValues = new RegistryValues { InstallPathValue = Path.GetTempPath(), PatchlevelValue = installedVersion } };

            Assert.Equal(expected, template.DoInstalledVersionCheck(parameter));
        }

        [Fact]
        public void DbManagerInstallStoresFirebirdAliasAndDataPath()
        {
            // Clearing the key keeps values from an earlier run out of the assertions.
            SetupFixture.DeleteKey(@"SOFTWARE\Quanedex\QUANEDEX DbManager");
            SetupFixture.UseSetup("DbManager", InstallerMode.Installation);
            var folder = SetupFixture.NewFolder();
            var parameter = SetupFixture.Package(Path.Combine(folder, "DbManager"), new Dictionary<string, string> { { "DbManager.exe", "dbm" } });
            parameter.DataTargetPath = Path.Combine(folder, "Daten");
            parameter.DatabaseAlias = "QDXTEST";
            parameter.DatabaseFilePath = Path.Combine(folder, "Datenbank", "QDXTEST.FDB");

            SetupFixture.AssertSucceeded(SetupFixture.Install(parameter));

            // aliases.conf gets exactly one line: the alias, an equals sign and the database file
            // path.
            Assert.Equal(new[] { "QDXTEST = " + parameter.DatabaseFilePath }, File.ReadAllLines(Path.Combine(parameter.InstallPath, "aliases.conf")));
            Assert.True(Directory.Exists(parameter.DataTargetPath));
            const string database = @"HKEY_LOCAL_MACHINE\SOFTWARE\Quanedex\QUANEDEX DbManager\Database";
            // The data path and alias land under the Database subkey of the DbManager key.
            Assert.Equal(parameter.DataTargetPath, Registry.GetValue(database, "DataPath", null));
            Assert.Equal("QDXTEST", Registry.GetValue(database, "DatabaseAlias", null));
        }
    }
}
