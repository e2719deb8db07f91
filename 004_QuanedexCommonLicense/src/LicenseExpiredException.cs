/*
 * Raised for a key that was already applied and whose license has also expired. Because it derives
 * from DuplicateLicenseException, a handler that catches that type receives it too. The default
 * message names license.OriginalLicenseKey.
 */
using System;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseExpiredException : DuplicateLicenseException
    {
        public LicenseExpiredException(ILicenseStore store, LicenseInfo license)
            : this(store, license, string.Format("Der Lizenz-Schlüssel {0} wurde bereits angewandt und ist abgelaufen.", license.OriginalLicenseKey))
        {
        }

        public LicenseExpiredException(ILicenseStore store, LicenseInfo license, String message)
            : base(store, license, message)
        {
        }

        public LicenseExpiredException(ILicenseStore store, LicenseInfo license, String message, Exception innerException)
            : base(store, license, message, innerException)
        {
        }
    }
}
