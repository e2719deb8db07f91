/*
 * Helpers for backup archives: adding a trailing directory separator, recognising and replacing
 * archive extensions, building AES from a password, and an adapter that feeds transfer progress
 * into an IBackupProgress.
 */
namespace Quanedex.Common.Backup
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public static class FileUtils
    {
        public static string AddDirSeparator(string path)
        {
            // The separator is appended only when it is missing, so calling this twice has the
            // same result as calling it once.
            return path.EndsWith(Path.DirectorySeparatorChar.ToString()) ? path : path + Path.DirectorySeparatorChar;
        }
    }

    public static class BackupFileExtensions
    {
        /// <summary>Plain archives.</summary>
        public const string Archive = ".tar.bz";

        /// <summary>Password-encrypted archives.</summary>
        public const string EncryptedArchive = ".tar.bze";

        /// <summary>
        /// The archive's double extension, e.g. ".tar.bze" for "a.tar.bze"; else the last extension.
        /// </summary>
        public static string GetExtension(string path)
        {
            // Matching ignores case, so "A.TAR.BZE" still returns the constant, whose length
            // equals the suffix found.
            if (path.EndsWith(EncryptedArchive, StringComparison.OrdinalIgnoreCase))
                return EncryptedArchive;
            if (path.EndsWith(Archive, StringComparison.OrdinalIgnoreCase))
                return Archive;
            // Other names get Path.GetExtension: "a.zip" gives ".zip", and "a.tar.gz" gives ".gz".
            return Path.GetExtension(path);
        }
    }

    public static class BackupUtils
    {
        /// <summary>
        /// Changing these bytes changes every derived key and IV.
        /// </summary>
        private static readonly byte[] PasswordSalt = Encoding.ASCII.GetBytes("Quanedex.Common.Backup");

        /// <summary>
        /// Gives the file the archive extension that matches: ".tar.bze" when encrypted, else ".tar.bz".
        /// </summary>
        public static string NormalizeFileName(string fileName, bool encrypted)
        {
            var ext = BackupFileExtensions.GetExtension(fileName);
            // Only an archive extension is stripped. Encrypting "a.tar.bz" gives "a.tar.bze",
            // while "data.zip" gives "data.zip.tar.bze".
            if (string.Equals(ext, BackupFileExtensions.Archive, StringComparison.OrdinalIgnoreCase)
                || string.Equals(ext, BackupFileExtensions.EncryptedArchive, StringComparison.OrdinalIgnoreCase))
                fileName = fileName.Substring(0, fileName.Length - ext.Length);
            return fileName + (encrypted ? BackupFileExtensions.EncryptedArchive : BackupFileExtensions.Archive);
        }

        /// <summary>
        /// AES with key and IV derived from the password, for encrypted archives.
        /// </summary>
        public static SymmetricAlgorithm CreateCryptoAlgorithm(string password)
        {
            var aes = Aes.Create();
            // Key and IV come from one PBKDF2 stream with 10000 iterations: the first 32 bytes are
            // the key, the next 16 the IV. Swapping these calls or changing the count would derive
            // different values for the same password.
            using (var derive = new Rfc2898DeriveBytes(password, PasswordSalt, 10000))
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
            }
            // The caller owns the returned algorithm and must dispose it.
            return aes;
        }
    }

    public static class OnlineBackupHelper
    {
        /// <summary>
        /// Passes transfer progress (bytes so far) on to a backup progress.
        /// </summary>
        public class TransferProgress : IBackupTransferProgress
        {
            private readonly IBackupProgress progress;
            /// <summary>
            /// The last cumulative size, used to turn totals into increments: reports of 100 then
            /// 250 pass 100, then 150.
            /// </summary>
            private long transferred;

            public TransferProgress(IBackupProgress progress)
            {
                this.progress = progress;
            }

            public bool Initialized => this.progress.Initialized;

            public void Init(long size)
            {
                // The whole transfer counts as one file of the given size, so Percent follows the
                // bytes.
                this.progress.Init(1, size);
            }

            /// <summary>
            /// The rate is ignored.
            /// </summary>
            public void SetProgress(long size, int rate)
            {
                this.progress.DataProcessed(size - this.transferred);
                this.transferred = size;
            }

            public void ReconnectMsg()
            {
            }
        }
    }
}
