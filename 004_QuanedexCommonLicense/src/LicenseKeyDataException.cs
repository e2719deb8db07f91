/*
 * Raised for a license key whose data is faulty, as its default message states. It carries
 * LicenseKey and the engine reference like the other LicenseKeyException subclasses.
 */
using System;
using Quanedex.Common.License.Engines;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseKeyDataException : LicenseKeyException
    {
        public LicenseKeyDataException(ILicenseKeyEngine engine, string licenseKey)
            : base(engine, licenseKey, String.Format("Fehlerhafte Daten im Lizenz-Schlüssel {0}", licenseKey))
        {
        }

        public LicenseKeyDataException(ILicenseKeyEngine engine, string licenseKey, string message) : base(engine, licenseKey, message)
        {
        }

        public LicenseKeyDataException(ILicenseKeyEngine engine, string licenseKey, string message, Exception innerException) : base(engine, licenseKey, message, innerException)
        {
        }
    }
}
