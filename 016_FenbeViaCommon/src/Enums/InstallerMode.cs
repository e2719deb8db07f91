namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Enumeration InstallerMode
    /// </summary>    
    public enum InstallerMode
    {
        /// <summary>
        /// Kind of installer package.
        /// </summary>
        FullInstall = 0,
        PatchInstall = 1,
        Uninstall = 2,
        // names of the same modes in the setup program's newer code
        Full = FullInstall, Installation = FullInstall, NewInstall = FullInstall
    }
}
