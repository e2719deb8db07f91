/*
 * Serializable byte-sized severity for e-mail alerts, Warning 1 and Fatal 2.
 */
using System;

namespace Eve.Exception.Enum
{
    /// <summary>Alert level</summary>
    [Serializable]
    public enum EMailAlertLevel : byte
    {
        Warning = 1,

        Fatal = 2
    }
}
