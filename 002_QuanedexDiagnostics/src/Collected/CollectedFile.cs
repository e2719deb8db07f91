/*
 * Copies one file into an export folder, keeping its own name unless NewName is given.
 */
using System;
using System.IO;

namespace Quanedex.Diagnostics.Collected
{
    internal class CollectedFile : ICollected
    {
        public CollectedFile(string path, string newName = null)
        {
            Path = path;
            NewName = newName;
        }

        public string Path { get; }
        public string NewName { get; }

        public void ExportToDirectory(string directoryPath)
        {
            var name = NewName ?? System.IO.Path.GetFileName(Path) ?? throw new InvalidOperationException("Kein Dateiname");

            // File.Copy without the overwrite flag throws if the target exists, so two entries
            // with the same name in one folder fail on the second.
            File.Copy(Path, System.IO.Path.Combine(directoryPath, name));
        }
    }
}
