/*
 * Byte-sized serializable tags that distinguish ELSTER and ITSG certificate, PKCS#12 and
 * private-key data.
 */
using System;

namespace Eve.Crypt
{
    [Serializable]
    public enum DataType : byte
    {
        ElsterCert = 1,

        ElsterP12 = 2,

        ElsterPrivateKey = 3,

        ItsgCert = 4,

        ItsgP12 = 5,

        ItsgPrivateKey = 6,
    }
}
