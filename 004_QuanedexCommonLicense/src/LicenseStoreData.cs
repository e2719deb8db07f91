/*
 * Holds the active and inactive licence lists and the demo status of a licence store.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseStoreData
    {
        public LicenseStoreData(IEnumerable<LicenseInfo> activeLicenses, IEnumerable<LicenseInfo> inactiveLicenses)
        {
            // A null sequence becomes an empty list. ToList builds a new list, so later changes to
            // the source do not reach this data.
            ActiveLicenses = (activeLicenses ?? Enumerable.Empty<LicenseInfo>()).ToList();
            InactiveLicenses = (inactiveLicenses ?? Enumerable.Empty<LicenseInfo>()).ToList();
        }

        public List<LicenseInfo> ActiveLicenses { get; private set; }

        public List<LicenseInfo> InactiveLicenses { get; private set; }

        public DemoLicenseStatus DemoStatus { get; set; }
    }
}
