/*
 * Sets a license store's AutoSave to a chosen value for the lifetime of a using block, then on
 * disposal restores the old value and either saves or reloads the store. The constructor records
 * the prior AutoSave, Commit only raises a flag, and Dispose combines that flag, the recorded
 * AutoSave and the save conditions to pick the outcome.
 */
using System;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class LicenseStoreBulkChanges : IDisposable
    {
        public ILicenseStore Store { get; private set; }

        public bool OldAutoSave { get; private set; }

        public LicenseStoreBulkChangesSaveConditions SaveConditions { get; private set; }

        public bool IsCommitted { get; private set; }


        /// <summary>
        /// Defaults to requiring both that AutoSave was on before and that Commit was called.
        /// </summary>
        public LicenseStoreBulkChanges(ILicenseStore store)
            : this(store, LicenseStoreBulkChangesSaveConditions.Reactivated | LicenseStoreBulkChangesSaveConditions.Committed)
        {
        }
        public LicenseStoreBulkChanges(ILicenseStore store, LicenseStoreBulkChangesSaveConditions saveConditions)
            : this(store, saveConditions, false)
        {
        }
        public LicenseStoreBulkChanges(ILicenseStore store, LicenseStoreBulkChangesSaveConditions saveConditions, bool newAutoSaveValue)
        {
            Store = store;
            SaveConditions = saveConditions;

            // Reading and replacing AutoSave under the store lock keeps the pair atomic for other
            // code locking the same store.
            lock (Store)
            {
                OldAutoSave = Store.AutoSave;
                Store.AutoSave = newAutoSaveValue;
            }
        }


        public void Commit()
        {
            // Nothing is written here; the flag is only read in Dispose.
            IsCommitted = true;
        }

        /// <summary>
        /// Restores the original AutoSave value and saves new license keys to the file, if it was changed.
        /// </summary>
        public void Dispose()
        {
            lock (Store)
            {
                // AutoSave is restored before saving or reloading.
                Store.AutoSave = OldAutoSave;

                bool isSaveChanges, isReload;
                if (SaveConditions == LicenseStoreBulkChangesSaveConditions.Never)
                {
                    isSaveChanges = false;
                    isReload = false;
                }
                else
                {
                    isSaveChanges = true;

                    // Each flag present adds one more requirement; Never (no flags) skips saving
                    // entirely.
                    if ((SaveConditions & LicenseStoreBulkChangesSaveConditions.Reactivated) != LicenseStoreBulkChangesSaveConditions.Never)
                        isSaveChanges = isSaveChanges && OldAutoSave;

                    if ((SaveConditions & LicenseStoreBulkChangesSaveConditions.Committed) != LicenseStoreBulkChangesSaveConditions.Never)
                        isSaveChanges = isSaveChanges && IsCommitted;

                    // With both flags, AutoSave previously on and no Commit, saving yields true &&
                    // true && false = false, so the store reloads instead, discarding the
                    // uncommitted changes.
                    isReload = SaveConditions == (LicenseStoreBulkChangesSaveConditions.Reactivated | LicenseStoreBulkChangesSaveConditions.Committed) &&
                        OldAutoSave && !IsCommitted;
                }

                if (isSaveChanges)
                {
                    Store.SaveChanges();
                }
                else if (isReload)
                {
                    Store.Reload();
                }
            }
        }
    }
}
