/*
 * Keeps active and inactive licences in two lists and the last saved state in _saved. Add, Remove
 * and AddOrReactivateLicense change the lists and, with AutoSave, save at once. SaveChanges copies
 * the lists into a new snapshot, and Reload copies that snapshot back, dropping changes made
 * since.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Quanedex.Common.License
{
    /// <summary>
    /// Keeps the licences in memory. SaveChanges keeps the current state, Reload goes back to the
    /// last saved one.
    /// </summary>
    [Obsolete]
    public class MemoryLicenseStore : ILicenseStore
    {
        List<LicenseInfo> _active = new List<LicenseInfo>();
        List<LicenseInfo> _inactive = new List<LicenseInfo>();
        /// <summary>
        /// Null when the store was created without data and never saved; Reload then empties both
        /// lists.
        /// </summary>
        LicenseStoreData _saved;

        public MemoryLicenseStore()
        {
        }

        public MemoryLicenseStore(LicenseStoreData data)
        {
            SetData(data);
        }

        public IEnumerable<LicenseInfo> ActiveLicenses => _active;

        public IEnumerable<LicenseInfo> InactiveLicenses => _inactive;

        public bool AutoSave { get; set; }

        public DemoLicenseStatus DemoStatus { get; set; }

        protected void SetData(LicenseStoreData data)
        {
            _saved = data;
            // Copies, so edits to the lists leave the snapshot that Reload returns to unchanged.
            _active = data == null ? new List<LicenseInfo>() : data.ActiveLicenses.ToList();
            _inactive = data == null ? new List<LicenseInfo>() : data.InactiveLicenses.ToList();
            DemoStatus = data == null ? default(DemoLicenseStatus) : data.DemoStatus;
        }

        /// <summary>
        /// Licences match when they are the same object or share a non-empty original key; a
        /// licence without a key matches only itself.
        /// </summary>
        static bool IsSameLicense(LicenseInfo a, LicenseInfo b)
            => ReferenceEquals(a, b) || (!string.IsNullOrEmpty(a.OriginalLicenseKey) && a.OriginalLicenseKey == b.OriginalLicenseKey);

        public void Add(LicenseInfo license)
        {
            // A licence already deactivated is refused as expired, and one already active is
            // refused as a duplicate.
            if (_inactive.Any(x => IsSameLicense(x, license)))
                throw new LicenseExpiredException(this, license);
            if (_active.Any(x => IsSameLicense(x, license)))
                throw new DuplicateLicenseException(this, license);
            _active.Add(license);
            Changed();
        }

        public void Remove(LicenseInfo license)
        {
            // List.Remove finds the licence by equality, not by IsSameLicense. When the licence is
            // not active, nothing changes and nothing is saved.
            if (_active.Remove(license))
            {
                _inactive.Add(license);
                Changed();
            }
        }

        public void AddOrReactivateLicense(LicenseInfo license, DateTime now)
        {
            var inactive = _inactive.FirstOrDefault(x => IsSameLicense(x, license));
            if (inactive == null)
            {
                Add(license);
                return;
            }

            // The stored inactive licence is moved back, not the one passed in, and only while
            // GetActiveLicenses still counts it as active at now.
            if (!new[] { inactive }.GetActiveLicenses(now).Any())
                throw new LicenseExpiredException(this, license);
            _inactive.Remove(inactive);
            _active.Add(inactive);
            Changed();
        }

        void Changed()
        {
            if (AutoSave)
                SaveChanges();
        }

        public virtual void SaveChanges()
        {
            _saved = new LicenseStoreData(_active, _inactive) { DemoStatus = DemoStatus };
        }

        public virtual void Reload()
        {
            SetData(_saved);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
