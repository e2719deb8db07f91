/*
 * Keeps a MemoryLicenseStore's active licenses, inactive licenses and demo status in one
 * serialized file in isolated storage. The constructor and Reload read the file and hand the
 * result to SetData. SaveChanges rewrites the whole file from the state in memory. The two
 * protected virtual methods define the byte format, so a subclass can change it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;

namespace Quanedex.Common.License
{
    [Obsolete]
    public class IsolatedStorageLicenseStore : MemoryLicenseStore
    {
        /// <summary>
        /// The file is read during construction, so the factory must already work when the store is
        /// created.
        /// </summary>
        public IsolatedStorageLicenseStore(Func<IsolatedStorageFile> storeCreator, String fileName)
        {
            _storeCreator = storeCreator;
            _fileName = fileName;
            SetData(LoadLicenses());
        }

        /// <summary>
        /// Called on every load and save, and each result is disposed right afterwards, so it needs
        /// to return a fresh storage file each time.
        /// </summary>
        readonly Func<IsolatedStorageFile> _storeCreator;

        readonly String _fileName;

        LicenseStoreData LoadLicenses()
        {
            using (var file = _storeCreator())
            {
                // A missing file yields null rather than an error, and SetData receives that null.
                if (!file.FileExists(_fileName))
                    return null;

                using (var stream = file.OpenFile(_fileName, FileMode.Open))
                {
                    var buffer = new Byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    return DeserializeData(buffer);
                }
            }
        }

        public override void Reload()
        {
            var data = LoadLicenses();
            SetData(data);
        }

        public override void SaveChanges()
        {
            using (var file = _storeCreator())
            {
                // FileMode.Create truncates any existing file, so each save replaces the previous
                // content entirely.
                using (var stream = file.OpenFile(_fileName, FileMode.Create))
                {
                    var buffer = SerializeData();
                    stream.Write(buffer, 0, buffer.Length);
                }
            }
        }

        protected virtual Byte[] SerializeData()
        {
            var data = new LicenseData
            {
                ActiveLicenses = ActiveLicenses.ToList(),
                InactiveLicenses = InactiveLicenses.ToList(),
                DemoStatus = DemoStatus
            };
            return LicenseUtilities.Serialize(data);
        }

        protected virtual LicenseStoreData DeserializeData(byte[] data)
        {
            var licenses = LicenseUtilities.Deserialize<LicenseData>(data, null, null);
            var storeData = new LicenseStoreData(licenses.ActiveLicenses, licenses.InactiveLicenses)
            {
                DemoStatus = licenses.DemoStatus
            };
            return storeData;
        }

        /// <summary>
        /// The shape written to and read from the file. SerializeData and DeserializeData convert
        /// between it and the store's data in memory.
        /// </summary>
        [Serializable]
        class LicenseData
        {
            public DemoLicenseStatus DemoStatus { get; set; }

            public List<LicenseInfo> ActiveLicenses { get; set; }

            public List<LicenseInfo> InactiveLicenses { get; set; }
        }

        /// <summary>
        /// There is nothing to release, because no storage handle outlives the method that opened
        /// it.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
        }
    }
}
