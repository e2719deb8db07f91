/*
 * Exception for an invalid license key. It keeps the key text in LicenseKey, along with the engine
 * from LicenseException. LicenseKeyChecksumException and LicenseKeyDataException refine it, and
 * the two-argument constructor supplies a default message naming the key.
 */
using System;
using Quanedex.Common.License.Engines;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseKeyException : LicenseException
    {
        public String LicenseKey { get; private set; }

        public LicenseKeyException(ILicenseKeyEngine engine, String licenseKey)
            : base(engine, String.Format("Ungültiger Lizenz-Schlüssel {0}", licenseKey))
        {
            this.LicenseKey = licenseKey;
        }

        public LicenseKeyException(ILicenseKeyEngine engine, String licenseKey, String message)
            : base(engine, message)
        {
            this.LicenseKey = licenseKey;
        }

        public LicenseKeyException(ILicenseKeyEngine engine, String licenseKey, String message, Exception innerException)
            : base(engine, message, innerException)
        {
            this.LicenseKey = licenseKey;
        }
    }
}
