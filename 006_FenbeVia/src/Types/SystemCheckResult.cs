using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenbeVia.Common.Enums;
using FenbeVia.Common.Types;
using FenbeVia.Enums;
using FenbeVia.Utils;
using Microsoft.Win32;

namespace FenbeVia.Types
{
    /// <summary>
    /// This machine measured against the template's <see cref="SystemRequirements"/>: CPU clock, memory,
    /// free disk space, screen and operating system, each Good, Possible (below the recommendation),
    /// Impossible (below the minimum) or None (no limit set or nothing to measure). The values come from
    /// .NET and the registry, not from WMI.
    /// </summary>
    public class SystemCheckResult
    {
        public SystemCheckResult(SystemRequirements requirements)
        {
            var screen = Screen.PrimaryScreen;
            CpuSpeed = Rate(GetCpuMhz(), requirements.MinimalCpuMhz, requirements.RecommendedCpuMhz);
            TotalPhysicalMemory = Rate(new Microsoft.VisualBasic.Devices.ComputerInfo().TotalPhysicalMemory, requirements.MinimalRamBytes, requirements.RecommendedRamBytes);
            DiskSpace = Rate((ulong)new DriveInfo(Path.GetPathRoot(Path.GetTempPath())).AvailableFreeSpace, requirements.MinimalDiskSpaceBytes, requirements.RecommendedDiskSpaceBytes);
            Resolution = Worst(Rate((ulong)screen.Bounds.Width, requirements.MinimalWidth, requirements.RecommendedWidth),
                               Rate((ulong)screen.Bounds.Height, requirements.MinimalHeigth, requirements.RecommendedHeigth));
            ColorDepth = Rate((ulong)screen.BitsPerPixel, requirements.MinimalColorDepth, requirements.RecommendedColorDepth);
            OsVersion = CheckOs(GlobalUtils.IsServerVersion() ? requirements.MinimalServerOs : requirements.MinimalOs,
                                GlobalUtils.IsServerVersion() ? requirements.MinimalServerOsMinimalSp : requirements.MinimalClientOsMinimalSp);
            AllParametersOk = Worst(CpuSpeed, TotalPhysicalMemory, DiskSpace, Resolution, ColorDepth, OsVersion);
        }

        public ElementStatus CpuSpeed { get; private set; }
        public ElementStatus TotalPhysicalMemory { get; private set; }
        public ElementStatus DiskSpace { get; private set; }
        public ElementStatus Resolution { get; private set; }
        public ElementStatus ColorDepth { get; private set; }
        public ElementStatus OsVersion { get; private set; }
        public ElementStatus AllParametersOk { get; private set; }

        /// <summary>
        /// None without limits or without a measured value; otherwise against the minimum and the
        /// recommendation (0 = unrestricted).
        /// </summary>
        internal static ElementStatus Rate(ulong value, ulong minimal, ulong recommended)
        {
            if ((minimal == 0 && recommended == 0) || value == 0)
                return ElementStatus.None;
            if (value < minimal)
                return ElementStatus.Impossible;
            return value < recommended ? ElementStatus.Possible : ElementStatus.Good;
        }

        /// <summary>The worst of the statuses (Impossible over Possible over Good over None).</summary>
        internal static ElementStatus Worst(params ElementStatus[] statuses)
        {
            return statuses.Max();
        }

        internal static ElementStatus CheckOs(PossibleOperatingSystems minimal, uint minimalServicePack)
        {
            if (minimal == PossibleOperatingSystems.None)
                return ElementStatus.None;
            var required = (PossibleOperatingSystemsAttribute)typeof(PossibleOperatingSystems).GetField(minimal.ToString())
                                                                   .GetCustomAttributes(typeof(PossibleOperatingSystemsAttribute), false).Single();
            var os = Environment.OSVersion;
            if (os.Platform != required.Platform)
                return ElementStatus.Impossible;
            var version = new Version(os.Version.Major, os.Version.Minor);
            uint servicePack;
            uint.TryParse(new string(os.ServicePack.Where(char.IsDigit).ToArray()), out servicePack);
            return version > required.VersionObject || (version == required.VersionObject && servicePack >= minimalServicePack)
                ? ElementStatus.Good
                : ElementStatus.Impossible;
        }

        /// <summary>
        /// The processor clock Windows keeps in the registry, else the one Linux reports; 0 if unknown.
        /// </summary>
        private static ulong GetCpuMhz()
        {
            var mhz = Registry.GetValue(@"HKEY_LOCAL_MACHINE\HARDWARE\DESCRIPTION\System\CentralProcessor\0", "~MHz", null);
            if (mhz != null)
                return Convert.ToUInt64(mhz);
            const string cpuInfo = "/proc/cpuinfo";
            var line = File.Exists(cpuInfo) ? File.ReadLines(cpuInfo).FirstOrDefault(x => x.StartsWith("cpu MHz")) : null;
            double value;
            return line != null && double.TryParse(line.Split(':')[1], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? (ulong)value : 0;
        }
    }
}
