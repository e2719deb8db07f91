/*
 * Describes one licensed module across a set of licenses. A static table maps each single module
 * flag to a predicate that reads that module's boolean on a LicenseInfo. An instance looks up its
 * module's predicate and builds ModuleLicense with CombineLicenses from the licenses that enable
 * the module. Whether the module is active is judged on a separate effective license, while expiry
 * and evaluation status come from ModuleLicense.
 */
using System;
using System.Collections.Generic;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseModuleInfo
    {
        public delegate bool ModuleSelectionDelegate(LicenseInfo licenseInfo);

        /// <summary>
        /// Keys are single flags, so a mask of two modules ORed together is not found here.
        /// </summary>
        private static Dictionary<ModuleLicenseFlags, ModuleSelectionDelegate> ModulePredicates = new Dictionary<ModuleLicenseFlags, ModuleSelectionDelegate>() {
            { ModuleLicenseFlags.Arbeitszeiten,               new ModuleSelectionDelegate(x => x.Arbeitszeiten) },
            { ModuleLicenseFlags.Entgeltfortzahlung,          new ModuleSelectionDelegate(x => x.Entgeltfortzahlung) },
            { ModuleLicenseFlags.Exportfaehigkeit,            new ModuleSelectionDelegate(x => x.Exportfaehigkeit) },
            { ModuleLicenseFlags.KrankenkassenBeitragssatzdatei, new ModuleSelectionDelegate(x => x.KrankenkassenBeitragssatzdatei) },
            { ModuleLicenseFlags.Kurzarbeitsgeld,             new ModuleSelectionDelegate(x => x.Kurzarbeitsgeld) },
            { ModuleLicenseFlags.Lohnabzug,                   new ModuleSelectionDelegate(x => x.Lohnabzug) },
            { ModuleLicenseFlags.Mandantenfaehigkeit,         new ModuleSelectionDelegate(x => x.Mandantenfaehigkeit) },
            { ModuleLicenseFlags.OnlineDatensicherung,        new ModuleSelectionDelegate(x => x.OnlineDatensicherung) },
            { ModuleLicenseFlags.OnlineDatensicherungUnbegrenzt, new ModuleSelectionDelegate(x => x.OnlineDatensicherungUnbegrenzt) },
            { ModuleLicenseFlags.OnlineModul,                 new ModuleSelectionDelegate(x => x.OnlineModul) },
            { ModuleLicenseFlags.SteuerpruefungPlus,          new ModuleSelectionDelegate(x => x.SteuerpruefungPlus) },
            { ModuleLicenseFlags.TuA,                         new ModuleSelectionDelegate(x => x.TuA) },
            { ModuleLicenseFlags.Mehrplatzfaehigkeit,         new ModuleSelectionDelegate(x => x.Mehrplatzfaehigkeit) },
            { ModuleLicenseFlags.Netzwerkfaehigkeit,          new ModuleSelectionDelegate(x => x.Netzwerkfaehigkeit) },
        };

        public static IEnumerable<ModuleLicenseFlags> GetValidModuleIds() => ModulePredicates.Keys;

        public static bool IsValidModuleId(ModuleLicenseFlags moduleId)
            => ModulePredicates.ContainsKey(moduleId);

        public static ModuleSelectionDelegate GetModuleSelectionDelegate(ModuleLicenseFlags moduleId)
        {
            ModuleSelectionDelegate result;
            // Unknown or combined masks throw, with a message saying the mask must refer to
            // exactly one module.
            if (!ModulePredicates.TryGetValue(moduleId, out result))
                throw new ArgumentException("Die Modul-Maske darf nur auf ein einziges Modul verweisen.", nameof(moduleId));
            return result;
        }

        private LicenseInfo EffectiveLicense { get; set; }
        private LicenseInfo ModuleLicense { get; set; }
        public ModuleLicenseFlags ModuleId { get; private set; }
        private ModuleSelectionDelegate ModuleActiveFor { get; set; }

        internal LicenseModuleInfo(IEnumerable<LicenseInfo> licenses, ModuleLicenseFlags moduleId, LicenseInfo effectiveLicense)
        {
            ModuleId = moduleId;
            EffectiveLicense = effectiveLicense;
            ModuleActiveFor = GetModuleSelectionDelegate(moduleId);
            // Non-evaluation licenses are tried first. If the result lacks the module's bit, the
            // lookup is repeated with evaluation licenses included.
            ModuleLicense = licenses.CombineLicenses(x => (!x.IsEvaluation && ModuleActiveFor(x)), LicenseExpirationDateMode.Max);
            if ((ModuleLicense.SelectedModules & moduleId) == 0)
                ModuleLicense = licenses.CombineLicenses(x => ModuleActiveFor(x), LicenseExpirationDateMode.Max);
        }

        /// <summary>
        /// Judged on EffectiveLicense rather than ModuleLicense, so a module enabled by some stored
        /// license can still report inactive here.
        /// </summary>
        public bool IsActive => ModuleActiveFor(EffectiveLicense);

        public DateTime? ExpirationDate
        {
            get
            {
                // No expiry is reported for an inactive module, even if ModuleLicense has one.
                if (!IsActive)
                    return null;
                return ModuleLicense.ExpirationDate;
            }
        }

        /// <summary>
        /// Taken from ModuleLicense, so it is only true when the module's combined license is
        /// marked as an evaluation.
        /// </summary>
        public bool IsEvaluation => ModuleLicense.IsEvaluation;
    }
}
