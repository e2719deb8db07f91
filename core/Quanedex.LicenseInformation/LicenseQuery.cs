using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using Quanedex.Common.License;

namespace Quanedex.LicenseInformation
{
    /// <summary>
    /// Answers whether the effective licence of the stored licences (part 004) unlocks a module,
    /// named by its short code ("od": online backup).
    /// </summary>
    [Obsolete]
    public class LicenseQuery
    {
        static readonly Dictionary<string, ModuleLicenseFlags> ModuleCodes = new Dictionary<string, ModuleLicenseFlags>(StringComparer.OrdinalIgnoreCase)
        {
            { "od", ModuleLicenseFlags.OnlineDatensicherung },
        };

        readonly ILicenseStore _store;

        public LicenseQuery()
            : this(new IsolatedStorageLicenseStore(() => IsolatedStorageFile.GetUserStoreForAssembly(), "Licenses.dat"))
        {
        }

        public LicenseQuery(ILicenseStore store)
        {
            _store = store;
        }

        public bool HasModule(string moduleCode)
        {
            ModuleLicenseFlags module;
            if (!ModuleCodes.TryGetValue(moduleCode, out module))
                return false;
            return new EffectiveLicenseInfo(_store).ModuleInfo[module].IsActive;
        }
    }
}
