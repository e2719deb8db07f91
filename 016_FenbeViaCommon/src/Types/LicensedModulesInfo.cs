/*
 * Overall license state, with per-module states in a list of ModulePropertys.
 */
using System;
using System.Collections.Generic;

namespace FenbeVia.Common.Types
{
    /// <summary>
    /// Informationseinheit, die Informationen 邑er Gesamt-Lizenenszustand und de einzelnen Modulstatus besitzt
    /// </summary>
    public class LicensedModulesInfo
    {
        
        public LicensedModulesInfo()
        {
            
        }

        public bool IsUserLicensed { get; set; }

        public bool IsMultiLicensed { get; set; }

        public int UserLicenseCount { get; set; }

        public int MachineLicenseCount { get; set; }

        /// <summary>
        /// Derived rather than stored: it is true when either the start count or the time is
        /// restricted. Set IsStartRestricted or IsTimeRestricted instead.
        /// </summary>
        public bool IsRestricted { get { return IsStartRestricted || IsTimeRestricted; } }

        public bool IsStartRestricted { get; set; }

        public bool IsTimeRestricted { get; set; }

        public bool IsClientCapable { get; set; }

        public bool IsNetworkCapable { get; set; }

        /// <summary>
        /// Nullable limits, null until assigned.
        /// </summary>
        public DateTime? RestrictedTime { get; set; }

        public int? RestrictedStarts { get; set; }
        
        /// <summary>
        /// The empty constructor leaves this null until assigned.
        /// </summary>
        public List<ModulePropertys> Modules { get; set; }
        
    }
}
