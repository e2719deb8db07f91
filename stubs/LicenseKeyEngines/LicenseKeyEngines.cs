// Stand-in for the licence key engines of part 004 (Quanedex.Common.License.Engines): their key
// formats are nowhere in the tree. They decode no key (every key gives LicenseKeyEncodingException,
// which the callers catch) and encode none. Compiled into part 004's project, as they and
// LicenseInfo use each other.
using System;
using System.Collections.Generic;

namespace Quanedex.Common.License.Engines
{
    [Obsolete]
    public class LicenseKeyEngineForYear : ILicenseKeyEngine
    {
        public LicenseInfo Decode(string licenseKey, int year)
            => throw new LicenseKeyEncodingException(this, licenseKey);

        public string Encode(LicenseInfo license, DateTime expirationDate, bool withExpiration)
            => throw new NotSupportedException();
    }

    [Obsolete]
    public class LicenseKeyEngineWithExpiration : ILicenseKeyEngine
    {
        public LicenseInfo Decode(string licenseKey, int year)
            => throw new LicenseKeyEncodingException(this, licenseKey);

        public string Encode(LicenseInfo license, DateTime expirationDate, bool withExpiration)
            => throw new NotSupportedException();
    }

    [Obsolete]
    public class LicenseKeyEngineWithExpirationBig : ILicenseKeyEngine
    {
        public LicenseInfo Decode(string licenseKey, int year)
            => throw new LicenseKeyEncodingException(this, licenseKey);

        public string Encode(LicenseInfo license, DateTime expirationDate, bool withExpiration)
            => throw new NotSupportedException();
    }

    [Obsolete]
    public class SoftActivateEngine : IConfigurableLicenseKeyEngine
    {
        public LicenseInfo Decode(string licenseKey, int year)
            => throw new LicenseKeyEncodingException(this, licenseKey);

        public string Encode(LicenseInfo license, DateTime expirationDate, bool withExpiration)
            => throw new NotSupportedException();

        public void Configure(Dictionary<string, string> properties)
        {
        }
    }
}
