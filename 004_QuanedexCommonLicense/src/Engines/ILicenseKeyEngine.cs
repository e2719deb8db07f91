using System;
using System.Collections.Generic;

namespace Quanedex.Common.License.Engines
{
    /// <summary>
    /// Turns a licence key of one key generation into a LicenseInfo and back.
    /// </summary>
    [Obsolete]
    public interface ILicenseKeyEngine
    {
        LicenseInfo Decode(string licenseKey, int year);

        string Encode(LicenseInfo license, DateTime expirationDate, bool withExpiration);
    }

    [Obsolete]
    public interface IConfigurableLicenseKeyEngine : ILicenseKeyEngine
    {
        void Configure(Dictionary<string, string> properties);
    }
}
