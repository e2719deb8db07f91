/*
 * Abstract base for archive extractors: it holds the input stream, target directory, optional
 * progress and optional decryption algorithm, and subclasses supply the listing and the
 * extraction.
 */
namespace Quanedex.Common.Backup
{
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;

    public abstract class BackupDecompress : IBackupDecompress
    {
        /// <summary>
        /// Passes false for leaveOpen, so by default Decompress does not leave the input stream
        /// open.
        /// </summary>
        protected BackupDecompress(DirectoryInfo outputDirectory, Stream inputStream)
            : this(outputDirectory, inputStream, false)
        {
        }

        protected BackupDecompress(DirectoryInfo outputDirectory, Stream inputStream, bool leaveOpen)
        {
            this.OutputDirectory = outputDirectory;
            this.InputStream = inputStream;
            this.LeaveInputStreamOpen = leaveOpen;
        }

        /// <summary>
        /// Only the constructors set the stream.
        /// </summary>
        public Stream InputStream { get; private set; }

        /// <summary>When set, Decompress leaves the input stream open.</summary>
        public bool LeaveInputStreamOpen { get; set; }

        public DirectoryInfo OutputDirectory { get; set; }

        public IBackupProgress Progress { get; set; }

        /// <summary>When set, the whole input is decrypted with it.</summary>
        public SymmetricAlgorithm CryptoAlgorithm { get; set; }

        public abstract IEnumerable<BackupFileEntry> GetFileList();

        public abstract IEnumerable<FileInfo> Decompress();
    }
}
