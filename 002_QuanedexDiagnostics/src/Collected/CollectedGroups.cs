/*
 * Groups several collected items under a named subfolder: exporting creates that folder and then
 * lets each item export into it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Quanedex.Diagnostics.Collected
{
    internal class CollectedGroups : ICollected
    {
        private readonly List<ICollected> _values;

        public CollectedGroups(string name, IEnumerable<ICollected> values)
        {
            Name = name;
            // ToList enumerates the source here, so a lazy sequence such as a collector's iterator
            // runs at construction rather than at export.
            _values = values.ToList();
        }

        public string Name { get; }

        public void ExportToDirectory(string directoryPath)
        {
            var dir = Path.Combine(directoryPath, Name);
            
            // Must come before the children export, because they write into dir. CreateDirectory
            // does nothing if the folder already exists.
            Directory.CreateDirectory(dir);

            _values.ForEach(x => x.ExportToDirectory(dir));
        }
    }
}
