/*
 * Tests for the shared version, package-path and install-parameter types: each case builds the
 * object from literal strings and compares one result against a hard-coded value, with no files or
 * settings involved.
 */
using System;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using Xunit;

namespace FenbeViaCommon.Tests
{
    public class CommonTypesTests
    {
        /// <summary>
        /// Base 2.0 and target 2.5 form the range: 1.9 lies below the base, 2.6 above the target,
        /// 2.5 hits it exactly, and 2.2 sits between. The unparsable "x" is answered with
        /// CheckFailed instead of an exception.
        /// </summary>
        [Theory]
        [InlineData("2.0", "2.5", "1.9", VersionCheckResult.LessThenMinimal)]
        [InlineData("2.0", "2.5", "2.6", VersionCheckResult.GreaterThenTarget)]
        [InlineData("2.0", "2.5", "2.5", VersionCheckResult.EqualsTarget)]
        [InlineData("2.0", "2.5", "2.2", VersionCheckResult.Installable)]
        [InlineData("2.0", "2.5", "x", VersionCheckResult.CheckFailed)]
        public void PatchVersionCheckPlacesInstalledVersionInRange(string baseVersion, string newVersion, string installed, VersionCheckResult expected)
        {
            Assert.Equal(expected, new VersionProperties(baseVersion, newVersion).CheckCurrentPatchVersion(installed));
        }

        /// <summary>
        /// Unlike the patch check, 1.0 lies below the base 2.0 and still counts as Installable;
        /// only the target 2.5 bounds the result.
        /// </summary>
        [Theory]
        [InlineData("1.0", VersionCheckResult.Installable)]
        [InlineData("2.5", VersionCheckResult.EqualsTarget)]
        [InlineData("3.0", VersionCheckResult.GreaterThenTarget)]
        public void FullInstallVersionCheckHasNoLowerLimit(string installed, VersionCheckResult expected)
        {
            Assert.Equal(expected, new VersionProperties("2.0", "2.5").CheckCurrentFullInstallVersion(installed));
        }

        /// <summary>
        /// The constructor refuses a base above the new version and a version whose parts are not
        /// numbers.
        /// </summary>
        [Theory]
        [InlineData("2.5", "2.0")]
        [InlineData("a.b", "2.0")]
        public void ImplausibleVersionsAreRejected(string baseVersion, string newVersion)
        {
            Assert.ThrowsAny<Exception>(() => new VersionProperties(baseVersion, newVersion));
        }

        [Fact]
        public void VersionsAreFormattedForRegistryAndMask()
        {
            var versions = new VersionProperties("26.1", "26.3.7.12");
            Assert.Equal("26.03.07", versions.GetVersionString(versions.NewVersion));
            Assert.Equal("26.03.07.12", versions.GetVersionString(versions.NewVersion, 4));
            Assert.Equal("26.01", versions.GetVersionString(versions.BaseVersion));
            Assert.Equal("Update ab Version 26.01 bis Version 26.03.07", versions.GetVersionText(InstallerMode.PatchInstall));
            Assert.Equal("Installationsversion 26.03.07", versions.GetVersionText(InstallerMode.Installation));
        }

        /// <summary>
        /// Outer backslashes are dropped and the first folder becomes the upper-cased package key,
        /// with the rest as the real path; the temp path keeps the folder's original case. A bare
        /// file name has an empty key and the same text for both paths.
        /// </summary>
        [Theory]
        [InlineData(@"\Application\bin\a.dll\", "APPLICATION", @"bin\a.dll", @"Application\bin\a.dll")]
        [InlineData(@"readme.txt", "", "readme.txt", "readme.txt")]
        public void PackagePathIsSplitIntoKeyAndRealPath(string path, string key, string realPath, string tempPath)
        {
            var info = new FileSystemInfoObject(path);
            Assert.Equal(key, info.PackageKey);
            Assert.Equal(realPath, info.RelativeRealPath);
            Assert.Equal(tempPath, info.RelativeTempPath);
        }

        /// <summary>
        /// Once PatchUpdateVersion is set, the later assignment of InstallNewLicencedVersion is
        /// ignored.
        /// </summary>
        [Fact]
        public void PatchModeLocksInstallMode()
        {
            var parameter = new InstallParameter { InstallMode = InstallationMode.InstallNewTestVersion };
            parameter.InstallMode = InstallationMode.PatchUpdateVersion;
            parameter.InstallMode = InstallationMode.InstallNewLicencedVersion;
            Assert.Equal(InstallationMode.PatchUpdateVersion, parameter.InstallMode);
        }
    }
}
