namespace FenbeVia.Common.Enums
{
    /// <summary>
    /// VersionCheck Results
    /// </summary>
    public enum VersionCheckResult
    {
        /// <summary>
        /// VersionCheck not executed
        /// </summary>
        CheckFailed = 0,
        /// <summary>
        /// Current Version equals the package-version
        /// </summary>
        EqualsTarget = 1,
        /// <summary>
        /// Current Version is not secure and installable
        /// </summary>
        LessThenMinimal = 2,
        /// <summary>
        /// Current Version is greater then package-version
        /// </summary>
        GreaterThenTarget = 3,
        /// <summary>
        /// Current Version is installable
        /// </summary>
        Installable = 4
    }
}
