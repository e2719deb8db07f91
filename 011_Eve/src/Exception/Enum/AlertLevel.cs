/*
 * Serializable byte-sized severity levels, with Warning 1 and Fatal 2.
 */
using System;

namespace Eve.Exception.Enum
{
    [Serializable]
    public enum AlertLevel : byte
    {
        Warning = 1,

        Fatal = 2
    }
}
