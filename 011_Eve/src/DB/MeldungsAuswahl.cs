using System;

namespace Eve.DB
{
    /// <summary>Enthält eine Übersicht der Meldungen, die von einer Rückmeldung ggf. betroffen sind</summary>
    [Flags]
    public enum MeldungsAuswahl
    {
        /// <summary>Keiner</summary>
        None = 0,

        /// <summary>
        /// Flag values are powers of two so several message types can be combined.
        /// </summary>
        DUA = 1,

        SELRETOR = 2,

        EEL = 4,

        AAG = 8,

        BEA = 16,

        ENA = 32,

        ENR = 64,
    }
}
