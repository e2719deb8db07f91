/*
 * Names the processor architecture an application targets, with 0 meaning none chosen.
 */
namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// Enumeration ApplicationArchitecture
    /// </summary>    
    public enum ApplicationArchitecture
    {
        Unset = 0,
        x86 = 1,
        AnyCpu = 2,
        x64 = 3,
        /// <summary>
        /// Alias of Unset: both are 0 and compare equal.
        /// </summary>
        Undefined = Unset
    }
}
