using System;
using System.Collections.Generic;

namespace Quanedex.Common.License
{
    /// <summary>
    /// Active licences count for the effective licence; removed ones are kept as inactive so they
    /// can be reactivated and are not applied twice.
    /// </summary>
    [Obsolete]
    public interface ILicenseStore : IDisposable
    {
        IEnumerable<LicenseInfo> ActiveLicenses { get; }

        IEnumerable<LicenseInfo> InactiveLicenses { get; }

        /// <summary>Saves after every change when set.</summary>
        bool AutoSave { get; set; }

        void Add(LicenseInfo license);

        void Remove(LicenseInfo license);

        void AddOrReactivateLicense(LicenseInfo license, DateTime now);

        void SaveChanges();

        void Reload();
    }
}
