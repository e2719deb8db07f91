/*
 * Serializable byte codes for certificate problems: expiry or invalid format.
 */
using System;

namespace Eve.Exception.Enum
{
    [Serializable]
    public enum CertAlertDescription : byte
    {
        IsExpired = 0,

        /// <summary>Invalid cert format</summary>
        InvalidFormat = 10
    }
}
