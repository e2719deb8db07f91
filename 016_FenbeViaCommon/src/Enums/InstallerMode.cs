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
        PatchInstall = 1
    }
}
