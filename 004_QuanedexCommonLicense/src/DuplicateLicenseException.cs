/*
 * Exception raised by a license store when a license has already been applied. It keeps the
 * offending LicenseInfo alongside the store that it passes to the base class.
 */
using System;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class DuplicateLicenseException : LicenseStoreException
    {
        public LicenseInfo License { get; private set; }

        /// <summary>
        /// Builds the default message from license.OriginalLicenseKey, so license must not be null
        /// with this constructor.
        /// </summary>
        public DuplicateLicenseException(ILicenseStore store, LicenseInfo license)
            : this(store, license, string.Format("Lizenz-Schlüssel {0} wurde bereits angewandt.", license.OriginalLicenseKey))
        {
        }

        public DuplicateLicenseException(ILicenseStore store, LicenseInfo license, String message)
            : base(store, message)
        {
            License = license;
        }

        public DuplicateLicenseException(ILicenseStore store, LicenseInfo license, String message, Exception innerException)
            : base(store, message, innerException)
        {
            License = license;
        }
    }
}
