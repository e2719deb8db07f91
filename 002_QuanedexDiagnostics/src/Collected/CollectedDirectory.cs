/*
 * Recursively copies a directory tree into an export folder, optionally under a different
 * top-level name. ExportToDirectory picks the name and target path, then Copy creates each
 * destination directory before recursing into its subdirectories and copying its files.
 */
using System;
using System.IO;

namespace Quanedex.Diagnostics.Collected
{
    internal class CollectedDirectory : ICollected
    {
        public CollectedDirectory(string path, string newName = null)
        {
            Path = path;
            NewName = newName;
        }

        public string Path { get; }
        public string NewName { get; }

        public void ExportToDirectory(string directoryPath)
        {
            // Without NewName, the last path segment is used. A path with a trailing separator
            // such as "C:\logs\" gives an empty name, so the tree is copied straight into
            // directoryPath.
            var name = NewName ?? System.IO.Path.GetFileName(Path) ?? throw new InvalidOperationException("Kein Dateiname");

            var final = System.IO.Path.Combine(directoryPath, name);
            Copy(Path, final);
        }

        private void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);

            foreach (var directory in Directory.EnumerateDirectories(from))
            {
                var newTo = System.IO.Path.GetFileName(directory) ?? throw new InvalidOperationException("Kein Dateiname");

                Copy(directory, System.IO.Path.Combine(to, newTo));
            }

            foreach (var file in Directory.EnumerateFiles(from))
            {
                var newTo = System.IO.Path.GetFileName(file) ?? throw new InvalidOperationException("Kein Dateiname");

                // File.Copy without the overwrite flag throws if a file of that name already
                // exists at the target.
                File.Copy(file, System.IO.Path.Combine(to, newTo));
            }
        }
    }
}
