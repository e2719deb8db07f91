using System;

namespace FenbeVia.Common.Types
{
    /// <summary>
    /// Informationseinheit, die Informationen 邑er den jeweiligen Modulstatus besitzt
    /// </summary>
    public class ModulePropertys
    {
        /// <summary>
        /// Status of one module within the overall licence.
        /// </summary>
        public ModulePropertys()
        {
        }

        /// <summary>
        /// Gets or sets the name of the module in the bin folder
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// Gets or sets a value representing the license mode of the specified module.
        /// </summary>
        public bool IsLicensed { get; set; }

        /// <summary>
        /// Gets a value indicating whether the specified module is restricted by starts or time.
        /// </summary>
        public bool IsRestricted { get { return IsOpenRestricted || IsTimeRestricted; } }

        /// <summary>
        /// Null when the module has no time or start limit.
        /// </summary>
        public DateTime? RestrictedTime { get; set; }

        public int? RestrictedStarts { get; set; }

        /// <summary>
        /// Together with IsTimeRestricted this decides IsRestricted.
        /// </summary>
        public bool IsOpenRestricted { get; set; }

        public bool IsTimeRestricted { get; set; }

    }
}
