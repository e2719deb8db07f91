/*
 * Works out the license state the application runs under at one moment, all inside the
 * constructor. It merges the licenses through GetEffectiveLicense and turns an expired result into
 * Restricted. Any result that is not Registered is flagged as demo, with its remaining days. It
 * then builds module information from the licenses that are still active.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class EffectiveLicenseInfo
    {
        public EffectiveLicenseInfo(ILicenseStore store)
            : this(store, DateTime.Now)
        {
        }

        /// <summary>
        /// Copies the store's licenses into a list because the main constructor enumerates the
        /// sequence more than once.
        /// </summary>
        public EffectiveLicenseInfo(ILicenseStore store, DateTime now)
            : this(store.ActiveLicenses.ToList(), now)
        {
        }

        public EffectiveLicenseInfo(IEnumerable<LicenseInfo> licenses)
            : this(licenses, DateTime.Now)
        {
        }

        public EffectiveLicenseInfo(IEnumerable<LicenseInfo> licenses, DateTime now)
        {
            this.License = licenses.GetEffectiveLicense(now, LicenseStatus.Restricted, LicenseExpirationDateMode.MaxWithoutEvaluation);
            var expirationDate = this.License.ExpirationDate;

            // This check uses the caller's full now, time of day included. GetEffectiveLicense
            // compares dates only.
            if (License.Status == LicenseStatus.Restricted
                || expirationDate.HasValue && now >= expirationDate.Value)
            {
                this.Status = LicenseStatus.Restricted;
            }
            else
            {
                this.Status = License.Status;
            }

            if (this.Status != LicenseStatus.Restricted && this.Status != LicenseStatus.Registered)
            {
                this.IsDemo = true;
                // Counts whole days from now to midnight of the expiry date, dropping any part
                // day. For example, now at 10:00 with an expiry date three calendar days ahead
                // gives 2 days 14 hours, so 2. Without an expiry date the result is 0.
                this.RemainingDemoDays =
                    ((!expirationDate.HasValue ? now : expirationDate.Value.Date) - now).Days;
            }

            this.ModuleInfo = new Dictionary<ModuleLicenseFlags, LicenseModuleInfo>();
            var activeLicenses = licenses.GetActiveLicenses(now);
            foreach (ModuleLicenseFlags moduleId in LicenseModuleInfo.GetValidModuleIds())
            {
                this.ModuleInfo.Add(moduleId, new LicenseModuleInfo(activeLicenses, moduleId, this.License));
            }
        }


        public LicenseInfo License { get; private set; }
        public LicenseStatus Status { get; private set; }
        public Dictionary<ModuleLicenseFlags, LicenseModuleInfo> ModuleInfo { get; private set; }

        public Boolean IsDemo { get; private set; }
        public Int32 RemainingDemoDays { get; private set; }
    }
}
