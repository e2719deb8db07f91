/*
 * Merges a set of LicenseInfo records into one effective license. The GetEffectiveLicense
 * overloads fill in defaults (the current time, Restricted status, Min expiry mode) and all reach
 * one implementation. That implementation drops expired licenses with GetActiveLicenses, combines
 * the rest with CombineLicenses, then applies the default-status, demo and restricted rules. The
 * bool overloads only map true to Max and false to Min.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quanedex.Common.License
{
    [Obsolete]
    public enum LicenseExpirationDateMode
    {
        Min,
        Max,
        /// <summary>
        /// Works like Max but ignores evaluation licenses. If only evaluation licenses have a date,
        /// the result has none.
        /// </summary>
        MaxWithoutEvaluation,
    }

    [Obsolete]
    public static class LicenseInfoExtensions
    {
        public static LicenseInfo GetEffectiveLicense(this IEnumerable<LicenseInfo> licenses)
        {
            return licenses.GetEffectiveLicense(LicenseStatus.Restricted);
        }

        public static LicenseInfo GetEffectiveLicense(this IEnumerable<LicenseInfo> licenses, LicenseStatus defaultStatus)
        {
            return licenses.GetEffectiveLicense(DateTime.Now, defaultStatus);
        }

        public static LicenseInfo GetEffectiveLicense(this IEnumerable<LicenseInfo> licenses, DateTime now)
        {
            return licenses.GetEffectiveLicense(now, LicenseStatus.Restricted);
        }

        public static LicenseInfo GetEffectiveLicense(this IEnumerable<LicenseInfo> licenses, DateTime now, LicenseStatus defaultStatus)
        {
            return licenses.GetEffectiveLicense(now, defaultStatus, LicenseExpirationDateMode.Min);
        }

        public static LicenseInfo GetEffectiveLicense(this IEnumerable<LicenseInfo> licenses, DateTime now, LicenseStatus defaultStatus, LicenseExpirationDateMode expDateMode)
        {
            // Dropping the time part means CreateDemoLicense receives only the date.
            now = now.Date;
            licenses = licenses.GetActiveLicenses(now);

            var license = licenses.CombineLicenses(null, expDateMode);
            // An empty set combines to Undefined, which becomes defaultStatus here. If
            // defaultStatus is Demo, the next branch then replaces it with CreateDemoLicense(now,
            // 90).
            if (license.Status == LicenseStatus.Undefined)
                license.Status = defaultStatus;

            if (license.Status == LicenseStatus.Demo)
            {
                if (licenses.Any() == false)
                    license = LicenseUtilities.CreateDemoLicense(now, 90);
            }
            else if (license.Status == LicenseStatus.Restricted)
            {
                // A restricted result is cut down to the Lohnabzug module with no expiry, whatever
                // modules the inputs had.
                license.SelectedModules = ModuleLicenseFlags.Lohnabzug;
                license.ExpirationDate = null;
            }

            return license;
        }

        [Obsolete("Bitte GetEffectiveLicense(IEnumerable<LicenseInfo>, DateTime, LicenseStatus, LicenseExpirationDateMode) verwenden")]
        public static LicenseInfo GetEffectiveLicense(this IEnumerable<LicenseInfo> licenses, DateTime now, LicenseStatus defaultStatus, bool getMaxExpirationDate)
        {
            return licenses.GetEffectiveLicense(now, defaultStatus, getMaxExpirationDate ? LicenseExpirationDateMode.Max : LicenseExpirationDateMode.Min);
        }

        public static IEnumerable<LicenseInfo> GetActiveLicenses(this IEnumerable<LicenseInfo> licenses, DateTime now)
        {
            DateTime dt = now.Date;
            // A license stays active only while its expiry date is strictly after today, so one
            // dated today is already excluded. Undated licenses always pass. ToArray fixes the
            // result so that later enumerations don't re-run the filter.
            return licenses.Where(x =>
            {
                if (x.ExpirationDate != null)
                    return x.ExpirationDate > dt;

                return true;
            }).ToArray();
        }

        public static LicenseInfo CombineLicenses(this IEnumerable<LicenseInfo> licenseInfos)
        {
            return licenseInfos.CombineLicenses(null, LicenseExpirationDateMode.Min);
        }

        public static LicenseInfo CombineLicenses(this IEnumerable<LicenseInfo> licenseInfos, Func<LicenseInfo, Boolean> forModule, LicenseExpirationDateMode expMode)
        {
            // The key prefix is taken from all inputs before the forModule filter: the largest
            // EngineKey, or the current year when there are no inputs.
            Int32 licenseKeyPrefix = licenseInfos.Count() == 0 ?
                DateTime.Now.Year :
                licenseInfos.Max(x => x.EngineKey);

            if (forModule != null)
                licenseInfos = licenseInfos.Where(x => forModule(x));

            var modules = licenseInfos.Where(x => x.Status == LicenseStatus.Registered).Count();
            Boolean registered = modules != 0;
            // If any license is registered the result is Registered. Otherwise it is Demo when any
            // licenses remain, and Undefined when none do.
            Boolean demo = !registered && licenseInfos.Count() != 0;

            if (registered)
                licenseInfos = licenseInfos.Where(x => x.Status == LicenseStatus.Registered || x.Status == LicenseStatus.Restricted).ToList();

            Int32 mehrplatzLizenzen = licenseInfos.Count() == 0 ?
                0 :
                licenseInfos.Max(x => x.MehrplatzLizenzen);

            // Collects the distinct non-zero customer numbers. The result takes one only when
            // exactly one is found, and 0 otherwise.
            var customers = licenseInfos.Where(x => x.CustomerNumber != 0).GroupBy(x => x.CustomerNumber).Select(x => x.Key).ToArray();

            var expirationDates = licenseInfos.Where(x => x.ExpirationDate != null).ToList();

            DateTime? expirationDate = null;
            if (expirationDates.Count > 0)
            {
                switch (expMode)
                {
                    case LicenseExpirationDateMode.Min:
                        expirationDate = expirationDates.Min(x => x.ExpirationDate);
                        break;
                    case LicenseExpirationDateMode.Max:
                        expirationDate = expirationDates.Max(x => x.ExpirationDate);
                        break;
                    case LicenseExpirationDateMode.MaxWithoutEvaluation:
                        var noEvaluationLic = expirationDates.Where(x => x.IsEvaluation == false).ToList();
                        expirationDate = noEvaluationLic.Count != 0 ? noEvaluationLic.Max(x => x.ExpirationDate) : null;
                        break;
                    default:
                        // Reached only for an unknown mode, and only when some license has an
                        // expiry date.
                        throw new NotImplementedException(string.Format("Der Verfallsdatum-Modus {0} ist nicht implementiert.", expMode));
                }
            }

            // A seat count below 2 is stored as 0. For example, maxima of 1 and 3 give 3 with
            // Mehrplatzfaehigkeit true, while a maximum of 1 gives 0 and false.
            if (mehrplatzLizenzen < 2)
                mehrplatzLizenzen = 0;

            var licenseType = LicenseUtilities.CombineLicenseTypes(licenseInfos);
            var license = new LicenseInfo(licenseKeyPrefix, licenseType)
            {
                Status = registered ? LicenseStatus.Registered :
                    (demo ? LicenseStatus.Demo : LicenseStatus.Undefined),
                CustomerNumber = customers.Length == 1 ? customers[0] : 0,
                ExpirationDate = expirationDate,
                Mehrplatzfaehigkeit = mehrplatzLizenzen > 1,
                MehrplatzLizenzen = mehrplatzLizenzen
            };

            // Modules are OR-ed across the licenses. IsEvaluation stays true only if at least one
            // license remains and every one of them is an evaluation license.
            var eval = licenseInfos.Any();
            foreach (var l in licenseInfos)
            {
                license.SelectedModules |= l.SelectedModules;
                eval &= l.IsEvaluation;
            }

            license.IsEvaluation = eval;

            return license;
        }

        [Obsolete("Bitte CombineLicenses(IEnumerable<LicenseInfo>, Func<LicenseInfo, bool>, LicenseExpirationDateMode) verwenden")]
        public static LicenseInfo CombineLicenses(this IEnumerable<LicenseInfo> licenseInfos, Func<LicenseInfo, Boolean> forModule, Boolean getMaxExpirationDate)
        {
            return licenseInfos.CombineLicenses(forModule, getMaxExpirationDate ? LicenseExpirationDateMode.Max : LicenseExpirationDateMode.Min);
        }
    }
}
