/*
 * Raised for a license key whose checksum does not match its content. The key stays available
 * through LicenseKeyException.LicenseKey, and the default message includes it.
 */
using System;
using Quanedex.Common.License.Engines;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseKeyChecksumException : LicenseKeyException
    {
        public LicenseKeyChecksumException(ILicenseKeyEngine engine, string licenseKey)
            : base(engine, licenseKey, String.Format("Fehlerhafte Prüfsumme im Lizenz-Schlüssel {0}", licenseKey))
        {
        }

        public LicenseKeyChecksumException(ILicenseKeyEngine engine, string licenseKey, string message) : base(engine, licenseKey, message)
        {
        }

        public LicenseKeyChecksumException(ILicenseKeyEngine engine, string licenseKey, string message, Exception innerException) : base(engine, licenseKey, message, innerException)
        {
        }
    }
}
