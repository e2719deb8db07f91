using System;
using FenbeVia.Common.Enums;

namespace FenbeVia.Common.Types
{
    /// <summary>
    /// Values collected across setup steps and passed between them.
    /// </summary>
    public class InstallParameter
    {
        /// <summary>
        /// Gets or Sets the Path to installer archive
        /// </summary>
        public string ArchivePath { get; set; }

        /// <summary>
        /// Gets or Sets the uncompressed Pack to installer archive
        /// </summary>
        public string InstallationTemporaryPath { get; set; }

        /// <summary>
        /// Gets or Sets the uncompressed Pack to installer archive
        /// </summary>
        public string SetupApplicationPath { get; set; }

        /// <summary>
        /// Gets or Sets the Path of the installation
        /// </summary>
        public string InstallPath { get; set; }

        /// <summary>
        /// Gets or Sets the destination-path of the database
        /// </summary>
        public string DbPath { get; set; }
        /// <summary>
        /// No summary here; these paths and the alias are filled in by the setup steps.
        /// </summary>
        public string DataTargetPath { get; set; }
        public string DatabaseFilePath { get; set; }

        public string DatabaseAlias { get; set; }

        public string PatchLevel { get; set; }

        /// <summary>
        /// Registry value names under which install path, database path and patch level are stored.
        /// </summary>
        public RegistryValues RegistrationValues { get; set; }
        public Exception InstallError { get; set; }
        public string LicenceKey { get; set; }

        public string Md5Path { get; set; }

        /// <summary>
        /// gets or sets a bool value, if creating backup question was asked.
        /// </summary>
        public bool IsBackupQuestion { get; set; }

        /// <summary>
        /// Gets or sets the installation mode
        /// </summary>
        public InstallationMode InstallMode
        {
            get { return _installMode; }
            set 
            {
                // Once in patch mode the mode is locked: every later assignment is ignored, so
                // patch mode cannot be switched back to a full install.
                if (_installMode != InstallationMode.PatchUpdateVersion) _installMode = value;
            }
        }
        private InstallationMode _installMode;

        public string PowerShellScript { get; set; }
        public string ConfigPath { get; set; }
    }
}
