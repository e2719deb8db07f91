/*
 * Exception for license key encoding failures that adds no state of its own; each constructor
 * passes the engine, key, and any message or inner exception unchanged to LicenseKeyException.
 */
using System;
using Quanedex.Common.License.Engines;

namespace Quanedex.Common.License
{
    /// <summary>
    /// With no message or error flag, code using this type gets a compiler warning rather than an
    /// error.
    /// </summary>
    [Obsolete]
    public class LicenseKeyEncodingException : LicenseKeyException
    {
        public LicenseKeyEncodingException(ILicenseKeyEngine engine, string licenseKey)
            : base(engine, licenseKey)
        {
        }

        public LicenseKeyEncodingException(ILicenseKeyEngine engine, string licenseKey, string message)
            : base(engine, licenseKey, message)
        {
        }

        public LicenseKeyEncodingException(ILicenseKeyEngine engine, string licenseKey, string message, Exception innerException)
            : base(engine, licenseKey, message, innerException)
        {
        }
    }
}
