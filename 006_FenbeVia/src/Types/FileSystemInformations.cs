using FenbeVia.Common.Types;

namespace FenbeVia.Types
{
    /// <summary>
    /// A package path (see <see cref="FileSystemInfoObject"/>) with the state the installer keeps for it:
    /// its install target and whether it existed, was backed up, deleted, moved or registered.
    /// </summary>
    internal class FileSystemInformations
    {
        public FileSystemInformations(string relativePackagePath)
            : this(new FileSystemInfoObject(relativePackagePath))
        {
        }

        public FileSystemInformations(FileSystemInfoObject info)
        {
            PackageKey = info.PackageKey;
            RelativeTempPath = info.RelativeTempPath;
            RelativeRealPath = info.RelativeRealPath;
            IsDirectory = info.IsDirectory;
        }

        public string PackageKey { get; private set; }
        public string RelativeTempPath { get; private set; }
        public string RelativeRealPath { get; private set; }
        public bool IsDirectory { get; set; }

        public string AssociatedInstallTarget { get; set; }
        public bool IsExists { get; set; }
        public bool IsBackup { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsMoved { get; set; }
        public bool DoRegister { get; set; }
        public bool RegistrationIsDone { get; set; }
    }
}
