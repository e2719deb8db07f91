/*
 * Provides ILicenseStore extension methods that add, clear, reactivate and prune licenses and
 * compute the effective license, plus an exception type that records the store involved. Each bulk
 * operation runs inside a LicenseStoreBulkChanges scope and calls Commit only after all of its
 * changes, so an exception partway through leaves Commit uncalled. Time-dependent methods take an
 * explicit now, and their overloads supply DateTime.Now.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseStoreException : ApplicationException
    {
        /// <summary>
        /// Set only through the constructors, so every instance carries the store passed in.
        /// </summary>
        public ILicenseStore Store { get; private set; }

        public LicenseStoreException(ILicenseStore store)
        {
            Store = store;
        }

        public LicenseStoreException(ILicenseStore store, string message)
            : base(message)
        {
            Store = store;
        }

        public LicenseStoreException(ILicenseStore store, string message, Exception innerException)
            : base(message, innerException)
        {
            Store = store;
        }
    }

    [Obsolete]
    public static class LicenseStoreExtensions
    {
        public static void AddLicense(this ILicenseStore store, LicenseInfo license) => store.Add(license);

        public static void ClearLicenses(this ILicenseStore store)
        {
            using (var transaction = new LicenseStoreBulkChanges(store))
            {
                // The active licenses are copied first, so removing them does not change the
                // sequence being enumerated.
                foreach (var lic in new List<LicenseInfo>(store.ActiveLicenses))
                    store.Remove(lic);
                transaction.Commit();
            }
        }

        public static IEnumerable<LicenseInfo> ReactivateLicenses(this ILicenseStore store) => ReactivateLicenses(store, DateTime.Now);

        public static IEnumerable<LicenseInfo> ReactivateLicenses(this ILicenseStore store, DateTime now)
        {
            using (var transaction = new LicenseStoreBulkChanges(store))
            {
                // The same now is used to select each license and to re-add it, so both steps
                // judge against one instant.
                var licensesToReactivate = store.InactiveLicenses.GetActiveLicenses(now);
                foreach (var item in licensesToReactivate)
                    store.AddOrReactivateLicense(item, now);
                transaction.Commit();
                // Returns the licenses chosen for reactivation, after Commit has run.
                return licensesToReactivate;
            }
        }

        public static void RemoveOldLicenses(this ILicenseStore store) => RemoveOldLicenses(store, DateTime.Now);

        public static void RemoveOldLicenses(this ILicenseStore store, DateTime now)
        {
            using (var transaction = new LicenseStoreBulkChanges(store))
            {
                // A snapshot is taken before any removal, so the loop works from a fixed list.
                var allCurrentlyActiveLicenses = store.ActiveLicenses.ToList();
                IEnumerable<LicenseInfo> activeLicenses = allCurrentlyActiveLicenses.GetActiveLicenses(now);

                // Except compares with LicenseInfo's default reference equality, since the class
                // does not override Equals. Only licenses not returned by the filter are removed.
                foreach (var item in allCurrentlyActiveLicenses.Except(activeLicenses))
                    store.Remove(item);

                transaction.Commit();
            }
        }

        /// <summary>
        /// The overloads default to Restricted status, DateTime.Now and Min expiry mode.
        /// </summary>
        public static LicenseInfo GetEffectiveLicense(this ILicenseStore store)
            => GetEffectiveLicense(store, LicenseStatus.Restricted);

        public static LicenseInfo GetEffectiveLicense(this ILicenseStore store, LicenseStatus defaultStatus)
            => GetEffectiveLicense(store, DateTime.Now, defaultStatus);

        public static LicenseInfo GetEffectiveLicense(this ILicenseStore store, DateTime now)
            => GetEffectiveLicense(store, now, LicenseStatus.Restricted);

        public static LicenseInfo GetEffectiveLicense(this ILicenseStore store, DateTime now, LicenseStatus defaultStatus)
            => GetEffectiveLicense(store, now, defaultStatus, LicenseExpirationDateMode.Min);

        /// <summary>
        /// ActiveLicenses is copied with ToList before the list-based GetEffectiveLicense runs.
        /// </summary>
        public static LicenseInfo GetEffectiveLicense(this ILicenseStore store, DateTime now, LicenseStatus defaultStatus, LicenseExpirationDateMode expMode)
            => store.ActiveLicenses.ToList().GetEffectiveLicense(now, defaultStatus, expMode);

        /// <summary>
        /// true maps to Max expiry mode and false maps to Min.
        /// </summary>
        [Obsolete("Bitte statt dessen die Funktion GetEffectiveLicense(ILicenseStore, DateTime, LicenseStatus, LicenseExpirationDateMode) benutzen")]
        public static LicenseInfo GetEffectiveLicense(this ILicenseStore store, DateTime now, LicenseStatus defaultStatus, bool getMaxExpirationDate)
            => store.ActiveLicenses.ToList().GetEffectiveLicense(now, defaultStatus, getMaxExpirationDate ? LicenseExpirationDateMode.Max: LicenseExpirationDateMode.Min);
    }
}
