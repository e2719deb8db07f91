/*
 * Kinds of installation; InstallParameter.InstallMode keeps PatchUpdateVersion once set and
 * ignores later assignments.
 */
namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Enumeration InstallationMode
    /// </summary>    
    public enum InstallationMode
    {
        None = 0,
        InstallNewLicencedVersion = 1,
        InstallNewTestVersion = 2,
        PatchUpdateVersion = 4,
        /// <summary>
        /// Alias of None, so both are 0.
        /// </summary>
        NotAssigned = None
    }
}
