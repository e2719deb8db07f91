using System;

namespace Eve.Crypt
{
    /// <summary>How to install a certificate</summary>
    [Flags]
    public enum CertInstallMode
    {
        /// <summary>Default mode</summary>
        Default = 0,

        /// <summary>Force installation regardless of expiration and status</summary>
        ForceInstall = 0x04,

        /// <summary>Install the user certificate into the machine store</summary>
        InstallUserCertInMachine = 0x01,

        /// <summary>Install the ITSG certificate into the machine store</summary>
        InstallItsgCertInMachine = 0x02
    }
}
