/*
 * Helpers that turn objects into byte arrays and back with BinaryFormatter, build a demo licence
 * and combine licence types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Quanedex.Common.License
{
    [Obsolete]
    public static class LicenseUtilities
    {
        public static byte[] Serialize(object data)
        {
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, data);
                return stream.ToArray();
            }
        }

        public static T Deserialize<T>(byte[] data, SerializationBinder binder, ISurrogateSelector surrogateSelector)
        {
            using (var stream = new MemoryStream(data))
            {
                var formatter = new BinaryFormatter { Binder = binder, SurrogateSelector = surrogateSelector };
                // The binder and surrogate selector are set before reading. The cast throws
                // InvalidCastException when the stored object is not a T.
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// A demo licence with every module that runs out after the given number of days.
        /// </summary>
        public static LicenseInfo CreateDemoLicense(DateTime now, int days)
        {
            // Expiry counts from midnight of now, so with days 30 any hour of a day expires at
            // 0:00 thirty days later.
            return new LicenseInfo(now.Year, LicenseType.Demo)
            {
                Status = LicenseStatus.Demo,
                ExpirationDate = now.Date.AddDays(days),
                SelectedModules = ModuleLicenseFlags.Alles,
                IsEvaluation = true,
            };
        }

        /// <summary>
        /// The highest type wins: Normal over Demo over Empty.
        /// </summary>
        public static LicenseType CombineLicenseTypes(IEnumerable<LicenseInfo> licenses)
        {
            // DefaultIfEmpty gives Empty for no licences, since Max over an empty sequence of
            // values throws.
            return licenses.Select(x => x.Type).DefaultIfEmpty(LicenseType.Empty).Max();
        }
    }
}
