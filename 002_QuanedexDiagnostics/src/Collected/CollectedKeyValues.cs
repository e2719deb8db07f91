/*
 * Writes a named list of key/value pairs as a text file with one "key = value" line per pair. The
 * pairs come either as a ready sequence or as a flat string array that InPairs splits into pairs.
 */
using Quanedex.Diagnostics.Collector;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Quanedex.Diagnostics.Collected
{
    internal class CollectedKeyValues : ICollected
    {
        private readonly List<KeyValuePair<string, string>> _values;

        public CollectedKeyValues(string name, IEnumerable<KeyValuePair<string, string>> values)
        {
            Name = name;
            _values = values.ToList();
        }

        public CollectedKeyValues(string name, params string[] values)
        {
            Name = name;
            // Each Item1/Item2 tuple from InPairs becomes one pair, keeping its order.
            _values = values.InPairs().Select(x => new KeyValuePair<string, string>(x.Item1, x.Item2)).ToList();
        }

        public string Name { get; }

        public void ExportToDirectory(string directoryPath)
        {
            string final = Name;
            // Every character not allowed in file names becomes an underscore, so a name
            // containing ':' still yields a valid file name.
            foreach (var ch in Path.GetInvalidFileNameChars())
            {
                final = final.Replace(ch, '_');
            }
            // FileMode.CreateNew throws if the file exists, so two names that sanitize alike in
            // one folder fail.
            using (var file = new FileStream(Path.Combine(directoryPath, $"{final}.txt"), FileMode.CreateNew))
            using (var writer = new StreamWriter(file))
            {
                // A null value interpolates as empty, giving a line like "Caption = ".
                foreach (var kv in _values)
                    writer.WriteLine($"{kv.Key} = {kv.Value}");
            }
        }
    }
}
