/*
 * Windows versions usable as minimal client or server systems in SystemRequirements. Each member
 * carries a PossibleOperatingSystemsAttribute holding a major and minor version and a platform.
 */
namespace FenbeVia.Common.Enums
{
    public enum PossibleOperatingSystems
    {
        /// <summary>
        /// None carries Unix, so its attribute builds no Version and VersionObject stays null.
        /// </summary>
        [PossibleOperatingSystems(0, 0, System.PlatformID.Unix)]
        None = 0,

        [PossibleOperatingSystems(5, 0, System.PlatformID.Win32NT)]
        Windows2000 = 1,

        [PossibleOperatingSystems(5, 1, System.PlatformID.Win32NT)]
        WindowsXp = 2,

        [PossibleOperatingSystems(5, 2, System.PlatformID.Win32NT)]
        Windows2003 = 3,

        [PossibleOperatingSystems(6, 0, System.PlatformID.Win32NT)]
        WindowsVista_2008 = 4,

        [PossibleOperatingSystems(6, 1, System.PlatformID.Win32NT)]
        Windows7_2008R2_HomeSrv2011 = 5,

        [PossibleOperatingSystems(6, 2, System.PlatformID.Win32NT)]
        Windows8_2012 = 6,

        [PossibleOperatingSystems(6, 3, System.PlatformID.Win32NT)]
        Windows81_2012R2 = 7,

        // names used by the setup program's newer code: client and server minimums named apart
        [PossibleOperatingSystems(6, 1, System.PlatformID.Win32NT)]
        Win7 = Windows7_2008R2_HomeSrv2011,
        /// <summary>
        /// Aliases share the value of the member they name, so ToString may return either name.
        /// Each alias has the same version as its target, so an attribute lookup by either name
        /// gives the same numbers.
        /// </summary>
        [PossibleOperatingSystems(6, 0, System.PlatformID.Win32NT)]
        Win2008Server = WindowsVista_2008,
        [PossibleOperatingSystems(6, 0, System.PlatformID.Win32NT)]
        WinServer2008 = WindowsVista_2008
    }
}
