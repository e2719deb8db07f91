/*
 * Base exception for license-key failures, derived from ApplicationException. It records which
 * ILicenseKeyEngine raised it; LicenseKeyException and its subclasses build on it.
 */
using System;
using Quanedex.Common.License.Engines;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseException : ApplicationException
    {
        public ILicenseKeyEngine LicenseKeyEngine { get; private set; }

        /// <summary>
        /// No message is given here, so ApplicationException's default message applies.
        /// </summary>
        public LicenseException(ILicenseKeyEngine engine)
        {
            this.LicenseKeyEngine = engine;
        }

        public LicenseException(ILicenseKeyEngine engine, String message)
            : base(message)
        {
            this.LicenseKeyEngine = engine;
        }

        public LicenseException(ILicenseKeyEngine engine, String message, Exception innerException)
            : base(message, innerException)
        {
            this.LicenseKeyEngine = engine;
        }
    }
}
