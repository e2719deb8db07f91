using System;
using System.IO;
using System.Linq;

namespace FenbeVia.Common.Types
{
    public class FileSystemInfoObject
    {
        /// <summary>
        /// The first path segment is taken as the package key only when the path has more than one
        /// segment.
        /// </summary>
        public FileSystemInfoObject(string relativePackagePath)
        {
            // Leading and trailing backslashes are trimmed first so an empty first segment cannot
            // become the key.
            string tempPath = relativePackagePath.Trim(@"\".ToCharArray());
            if (!tempPath.Contains(@"\"))
            {
                PackageKey = string.Empty;
            }
            else
            {
                // For example "pkg\bin\a.dll" gives key "PKG" and real path "bin\a.dll".
                PackageKey = tempPath.Split(@"\".ToCharArray())[0].ToUpper();
            }
            
            // The key is upper-cased, but its length still matches the original segment, so the
            // substring cuts correctly.
            RelativeRealPath = tempPath.Substring(PackageKey.Length).Trim(@"\".ToCharArray()); ;
            RelativeTempPath = tempPath;
        }

        /// <summary>
        /// Gets the Identifier of an Installer-Package
        /// </summary>
        public string PackageKey { get; private set; }

        /// <summary>
        /// Gets the relative Sytem-Path 
        /// </summary>
        public string RelativeTempPath { get; private set; }

        /// <summary>
        /// Gets the relative Sytem-Path without Application-Folder-Name
        /// </summary>
        public string RelativeRealPath { get; private set; }

        public bool IsDirectory { get; set; }
    }
}
