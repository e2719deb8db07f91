using System;
using System.Linq;
using FenbeVia.Common.Enums;

namespace FenbeVia.Common.Types
{
     /// <summary>
    /// Class contains Both versions
    /// </summary>
    public class VersionProperties
    {
        /// <summary>
        /// gets or sets the digit number format of the version string
        /// </summary>
        public string VersionDigitNumberFormat { get; private set; }

        /// <summary>
        /// Gets the minimum Patch Version
        /// </summary>
        public Version BaseVersion { get; private set; }

        /// <summary>
        /// Gets the Patch Version
        /// </summary>
        public Version NewVersion { get; private set; }

        /// <summary>
        /// the format-string of one or more version-digits for displaying in the mask
        /// </summary>
        private const string DefaultDigitNumberFormat = "D2";

        /// <summary>
        /// German display texts for the version screen; {0} and {1} take the formatted versions.
        /// </summary>
        private const string CInstallVersionText = "Installationsversion {0}";
        private const string CPatchVersionText = "Update ab Version {0} bis Version {1}";

        /// <summary>
        /// an simple inherited class contains both version-numbers from the setup
        /// </summary>
        /// <param name="baseVersion"></param>
        /// <param name="newVersion"></param>
        /// <param name="DigitNumberFormat">Gets or set the default digit-format for version string building</param>
        public VersionProperties(Version baseVersion, Version newVersion, string DigitNumberFormat = null)
        {
            // A null or blank format falls back to "D2", so 1.2.3 shows as "01.02.03".
            VersionDigitNumberFormat = !string.IsNullOrWhiteSpace(DigitNumberFormat) ? DigitNumberFormat : DefaultDigitNumberFormat;
            // This constructor does not check its input, so either version may be null or
            // BaseVersion may be above NewVersion.
            BaseVersion = baseVersion;
            NewVersion = newVersion;
        }

        /// <summary>
        /// an simple inherited class contains both version-numbers from the setup
        /// </summary>
        /// <param name="baseVersion">the current minimum version</param>
        /// <param name="newVersion">the new version</param>
        /// <param name="DigitNumberFormat">Gets or set the default digit-format for version string building</param>
        public VersionProperties(string baseVersion, string newVersion, string DigitNumberFormat = null)
        {
            VersionDigitNumberFormat = !string.IsNullOrWhiteSpace(DigitNumberFormat) ? DigitNumberFormat : DefaultDigitNumberFormat;
            // Unlike the Version constructor, this one rejects unparsable versions and a base
            // above the new version by throwing.
            BaseVersion = GetVersionFromString(baseVersion);
            NewVersion = GetVersionFromString(newVersion);

            // An equal base and new version is allowed.
            if (BaseVersion == null || NewVersion == null || BaseVersion > NewVersion)
            {
                throw new Exception(string.Format("Die Versionsnummer {0} oder Versionsnummer {1} ist nicht plausible!", baseVersion, newVersion));
            }
        }

        /// <summary>
        /// statische Methode to check a version string syntax
        /// </summary>
        /// <param name="version">the version-string</param>
        /// <returns>true if syntax is correct, else false</returns>
        public static bool CheckVersionSysntax(string version)
        {
            Version test;
            // Throws on null because of Trim before parsing.
            return Version.TryParse(version.Trim(), out test);
        }

        /// <summary>
        /// Methode to parse a version string
        /// </summary>
        /// <param name="version">the version-string</param>
        /// <returns>the Result of the System.Version.TryParse(version) Method</returns>
        private Version GetVersionFromString(string version)
        {
            Version result;
            // Returns null when parsing fails; a null input still throws on Trim.
            return !Version.TryParse(version.Trim(), out result) ? null : result;
        }

        /// <summary>
        /// Method returns a version string depends on the several version Properties of the class
        /// 
        /// if a source of the class represents a version-property, VersionDigitNumberFormat is not declared
        /// there is an little cast to an integer and back, so that maybe data could be loosed.
        /// 
        /// you habe to consider the kind of version-source and its default VersionDigitNumberFormat,
        /// maybe a build version of the classe is too short for the target build version 
        /// 
        /// </summary>
        /// <param name="version">the version from wich do you want to have the version-string</param>
        /// <param name="maxNumbers">Anzahl der ausgel鴑ten Stellen (Standard: 3) - Setzen Sie hier maxNumbers=4 um die Revision auszulesen</param>
        /// <returns>the version-string</returns>
        public string GetVersionString(Version version, int maxNumbers = 3)
        {
            // Take runs before TakeWhile, so at most maxNumbers parts are used and it stops at the
            // first unset part (-1); 1.2 with maxNumbers 3 gives "01.02".
            return string.Join(".", new[]
            {
                version.Major,
                version.Minor,
                version.Build,
                version.Revision
            }.Take(maxNumbers).TakeWhile(x => x != -1).Select(x => x.ToString(VersionDigitNumberFormat)));
        }

        /// <summary>
        /// Gets the result of the CheckCurrentPatchVersion-Method with Parsing the actual version.
        /// </summary>
        /// <param name="version">the version-String that must be compared.</param>
        /// <returns>the version-check-result</returns>
        public VersionCheckResult CheckCurrentPatchVersion(string version)
        {
            // An unparsable string becomes null and so yields CheckFailed.
            return CheckCurrentPatchVersion(GetVersionFromString(version));
        }

        /// <summary>
        /// Gets the result of the CheckCurrentFullInstallVersion-Method with Parsing the actual version.
        /// </summary>
        /// <param name="version">the version-String that must be compared.</param>
        /// <returns>the version-check-result</returns>
        public VersionCheckResult CheckCurrentFullInstallVersion(string version)
        {
            return CheckCurrentFullInstallVersion(GetVersionFromString(version));
        }

        /// <summary>
        /// Gets an value to know if the current patch-package is installable or not
        /// </summary>
        /// <param name="version">the actual version of the installed software</param>
        /// <returns>the version-check-result</returns>
        public VersionCheckResult CheckCurrentPatchVersion(Version version)
        {
            // The order matters: below the base is checked before above the target.
            if (version == null || BaseVersion == null || NewVersion == null)
            {
                return VersionCheckResult.CheckFailed;
            }

            // Example: base 2.0, new 2.5; installed 1.9 gives LessThenMinimal, 2.6 gives
            // GreaterThenTarget, 2.5 EqualsTarget, 2.2 Installable.
            if (BaseVersion > version)
            {
                return VersionCheckResult.LessThenMinimal;
            }

            if (NewVersion < version)
            {
                return VersionCheckResult.GreaterThenTarget;
            }

            if (NewVersion == version)
            {
                return VersionCheckResult.EqualsTarget;
            }

            return VersionCheckResult.Installable;
        }

        /// <summary>
        /// Gets an value to know if the current full-install-package is installable or not
        /// </summary>
        /// <param name="version">the actual version of the installed software</param>
        /// <returns>the version-check-result</returns>
        public VersionCheckResult CheckCurrentFullInstallVersion(Version version)
        {
            // A full install has no lower limit, so BaseVersion is not checked here.
            if (version == null || NewVersion == null)
            {
                return VersionCheckResult.CheckFailed;
            }

            if (NewVersion < version)
            {
                return VersionCheckResult.GreaterThenTarget;
            }

            if (NewVersion == version)
            {
                return VersionCheckResult.EqualsTarget;
            }

            return VersionCheckResult.Installable;
        }

        /// <summary>
        /// Gets a string to display the version-range in the mask.
        /// </summary>
        /// <param name="mode">The <see cref="InstallerMode"/> of the installer.</param>
        /// <returns>the necessary display string.</returns>
        public string GetVersionText(InstallerMode mode)
        {
            // Patch mode shows both the base and the new version; any other mode shows only the
            // new version.
            return mode == InstallerMode.PatchInstall ? string.Format(CPatchVersionText, GetVersionGuiMaskString(BaseVersion), GetVersionGuiMaskString(NewVersion)) : string.Format(CInstallVersionText, GetVersionGuiMaskString(NewVersion));
        }

        /// <summary>
        /// Gets a string for displaying in the mask
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        private string GetVersionGuiMaskString(Version version)
        {
            return string.Join(".", new[]
            {
                version.Major,
                version.Minor,
                version.Build,
                version.Revision
            }.TakeWhile(x => x != -1).Select(x => x.ToString(VersionDigitNumberFormat)).Take(3));
        }
    }
}
