namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Enumeration ApplicationProcessStatus
    /// </summary>    
    public enum ApplicationProcessStatus
    {
        /// <summary>
        /// What setup does when a listed process is still running.
        /// </summary>
        WarningAndCloseInstaller = 0,
        ShutdownProcess = 1
    }
}
