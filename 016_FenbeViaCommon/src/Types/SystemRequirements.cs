using FenbeVia.Common.Enums;

namespace FenbeVia.Common.Types
{
    /// <summary>
    /// 鐲jects f黵 die Systemanforderungsmaske
    /// </summary>
    public class SystemRequirements
    {
        /// <summary>
        /// Labels and limits for the system requirements screen.
        /// </summary>
        public string ResultTitleTextIfGood { get; set; }
        public string ResultTitleTextIfPossible { get; set; }
        public string ResultTitleTextIfImossible { get; set; }
        public string CpuLabelText { get; set; }
        public string RamLabelText { get; set; }
        public string HddLabelText { get; set; }
        public string ResolutionAndColorLabelText { get; set; }
        public string MinimalOsLabelText { get; set; }
        public string ServerAllowedLabelText { get; set; }
        /// <summary>
        /// Link shown to the user with the full requirements.
        /// </summary>
        public string SystemRequirementsLink { get; set; }

        /// <summary>
        /// Lowest accepted client and server OS versions, per PossibleOperatingSystems.
        /// </summary>
        public PossibleOperatingSystems MinimalOs { get; set; }
        public PossibleOperatingSystems MinimalServerOs { get; set; }
        /// <summary>
        /// Minimum service pack numbers for the client and server OS limits.
        /// </summary>
        public uint MinimalClientOsMinimalSp { get; set; }
        public uint MinimalServerOsMinimalSp { get; set; }

        /// <summary>
        /// Gets or Sets the RAM-Size in byte
        /// 0 - unrestricted
        /// </summary>
        public ulong MinimalRamBytes { get; set; }

        /// <summary>
        /// Gets or Sets the recommended RAM-Size in byte
        /// 0 - unrestricted
        /// </summary>
        public ulong RecommendedRamBytes { get; set; }

        /// <summary>
        /// Gets or Sets the disk-space in byte
        /// 0 - unrestricted
        /// </summary>
        public ulong MinimalDiskSpaceBytes { get; set; }

        /// <summary>
        /// Gets or Sets the recommended disk-space in byte
        /// 0 - unrestricted
        /// </summary>
        public ulong RecommendedDiskSpaceBytes { get; set; }

        /// <summary>
        /// Gets or Sets the minimal CPU-clock in MHz
        /// 0 - unrestricted
        /// </summary>
        public uint MinimalCpuMhz { get; set; }

        /// <summary>
        /// Gets or Sets the minimal recommended CPU-clock in MHz
        /// 0 - unrestricted
        /// </summary>
        public uint RecommendedCpuMhz { get; set; }

        /// <summary>
        /// Gets or Sets the minimal color-depth
        /// 0 - unrestricted
        /// </summary>
        public uint MinimalColorDepth { get; set; }

        /// <summary>
        /// Gets or Sets the minimal recommended color-depth
        /// 0 - unrestricted
        /// </summary>
        public uint RecommendedColorDepth { get; set; }

        /// <summary>
        /// Gets or Sets the minimal resolution-height in Pixel
        /// 0 - unrestricted
        /// </summary>
        public uint MinimalHeigth { get; set; }

        /// <summary>
        /// Gets or Sets the minimal recommended resolution-height in Pixel, else 0
        /// 0 - unrestricted
        /// </summary>
        public uint RecommendedHeigth { get; set; }

        /// <summary>
        /// Gets or Sets the minimal resolution-width in Pixel, else 0
        /// 0 - unrestricted
        /// </summary>
        public uint MinimalWidth { get; set; }

        /// <summary>
        /// Gets or Sets the minimal recommended resolution-width in Pixel, else 0
        /// 0 - unrestricted
        /// </summary>
        public uint RecommendedWidth { get; set; }

        /// <summary>
        /// Gets or Sets ability of installation on specified server
        /// </summary>
        public bool IsServerAllowed { get; set; }
    }
}
