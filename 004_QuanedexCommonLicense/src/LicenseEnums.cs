/*
 * Enumerations for licence status, type and demo status, plus two flag sets: one with a bit per
 * module and one naming when bulk changes are saved.
 */
using System;

namespace Quanedex.Common.License
{
    [Obsolete]
    public enum LicenseStatus
    {
        Undefined,
        Uninitialized,
        Demo,
        Restricted,
        Registered,
    }

    /// <summary>
    /// The declared order is the ranking that CombineLicenseTypes takes the maximum of, so
    /// reordering changes which type wins.
    /// </summary>
    [Obsolete]
    public enum LicenseType
    {
        Empty,
        Demo,
        Normal,
    }

    [Obsolete]
    public enum DemoLicenseStatus
    {
        None,
        Active,
        Expired,
    }

    /// <summary>
    /// One flag per module; the order follows the properties of LicenseInfo.
    /// </summary>
    [Flags]
    [Obsolete]
    public enum ModuleLicenseFlags
    {
        Lohnabzug = 0x1,
        Entgeltfortzahlung = 0x2,
        TuA = 0x4,
        Mandantenfaehigkeit = 0x8,
        OnlineModul = 0x10,
        KrankenkassenBeitragssatzdatei = 0x20,
        Arbeitszeiten = 0x40,
        Kurzarbeitsgeld = 0x80,
        SteuerpruefungPlus = 0x100,
        Exportfaehigkeit = 0x200,
        Mehrplatzfaehigkeit = 0x400,
        Netzwerkfaehigkeit = 0x800,
        OnlineDatensicherung = 0x1000,
        OnlineDatensicherungUnbegrenzt = 0x2000,
        /// <summary>
        /// All fourteen bits from 0x1 to 0x2000; a flag added above 0x2000 is not included in it.
        /// </summary>
        Alles = 0x3FFF,
    }

    [Flags]
    [Obsolete]
    public enum LicenseStoreBulkChangesSaveConditions
    {
        Never = 0,
        Reactivated = 1,
        Committed = 2,
    }
}
