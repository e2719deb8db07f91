/*
 * Writes a backup archive of the given files to OutputStream, through an encrypting CryptoStream
 * when CryptoAlgorithm is set. A fixed header comes first. Then, for each file, come its
 * root-relative name, size, write time and a flag byte, followed by its content as separate BZip2
 * streams, one per buffer read. Progress, when set, gets Init first, then for each file
 * ProcessingFile, DataProcessed per chunk and FileProcessed.
 */
namespace Quanedex.Common.Backup.LegacyBz
{
    using Quanedex.Common.Backup.LegacyLz;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using ICSharpCode.SharpZipLib.BZip2;

    /// <summary>
    /// Writes the archive that DecompressBz reads: header, then per file its name relative to the
    /// root directory, size, time stamp, a flag and one BZip2 stream per chunk of BufferSize bytes.
    /// </summary>
    public class CompressBz : IBackupCompress
    {
        public CompressBz(DirectoryInfo rootDirectory, Stream outputStream)
        {
            this.RootDirectory = rootDirectory;
            this.OutputStream = outputStream;
            // Default chunk size of 1 MiB; the value is also written into the header, so a change
            // must be made before Compress.
            this.BufferSize = 1048576;
        }

        public Stream OutputStream { get; private set; }

        public DirectoryInfo RootDirectory { get; private set; }

        public int BufferSize { get; set; }

        public IBackupProgress Progress { get; set; }

        /// <summary>When set, the whole archive is encrypted with it.</summary>
        public SymmetricAlgorithm CryptoAlgorithm { get; set; }

        public void Compress(IEnumerable<FileInfo> inputFiles)
        {
            this.Compress(inputFiles, CancellationToken.None);
        }

        public void Compress(IEnumerable<FileInfo> inputFiles, CancellationToken cancellationToken)
        {
            // Materialized once so that the count, the total size and the loop all see the same
            // files.
            var files = inputFiles.ToList();
            // MakeRelativeUri treats the base as a directory only up to its last separator. For
            // example, root C:\data\ and file C:\data\sub\a b.txt give sub/a%20b.txt.
            var root = new Uri(FileUtils.AddDirSeparator(this.RootDirectory.FullName));
            if (this.Progress != null)
                this.Progress.Init(files.Count, files.Sum(x => x.Length));

            var output = this.CryptoAlgorithm == null
                ? this.OutputStream
                : new CryptoStream(this.OutputStream, this.CryptoAlgorithm.CreateEncryptor(), CryptoStreamMode.Write);
            try
            {
                // Header: three magic bytes, version byte 1, the 4-byte BufferSize, a 4-byte 1,
                // five zero bytes and the 4-byte file count, with ints in BitConverter's machine
                // byte order.
                output.Write(CompressLz.header, 0, CompressLz.header.Length);
                output.WriteByte(1);
                output.Write(BitConverter.GetBytes(this.BufferSize), 0, 4);
                output.Write(BitConverter.GetBytes(1), 0, 4);
                output.Write(new byte[5], 0, 5);
                output.Write(BitConverter.GetBytes(files.Count), 0, 4);

                var buffer = new byte[this.BufferSize];
                foreach (var file in files)
                {
                    // Checked only before each file, so a file already begun is written to its
                    // end.
                    cancellationToken.ThrowIfCancellationRequested();
                    var relative = root.MakeRelativeUri(new Uri(file.FullName));
                    if (this.Progress != null)
                        this.Progress.ProcessingFile(relative);

                    // Unescaping undoes the %20 of the URI; the name is then written as Latin-1
                    // bytes ending in a zero byte.
                    var name = Encoding.GetEncoding("ISO-8859-1").GetBytes(Uri.UnescapeDataString(relative.OriginalString));
                    output.Write(name, 0, name.Length);
                    output.WriteByte(0);
                    output.Write(BitConverter.GetBytes(file.Length), 0, 8);
                    output.Write(BitConverter.GetBytes(file.LastWriteTime.ToFileTime()), 0, 8);
                    output.WriteByte(0);

                    using (var input = file.OpenRead())
                    {
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            // IsStreamOwner false lets disposing end each BZip2 stream without
                            // closing output. A 2.5 MiB file gives streams of 1, 1 and 0.5 MiB; an
                            // empty file gives none.
                            using (var bz = new BZip2OutputStream(output) { IsStreamOwner = false })
                                bz.Write(buffer, 0, read);
                            if (this.Progress != null)
                                this.Progress.DataProcessed(read);
                        }
                    }

                    if (this.Progress != null)
                        this.Progress.FileProcessed(new BackupFileEntry(relative, file.Length, file.LastWriteTime));
                }
            }
            finally
            {
                // In finally so the padded last block is written even after cancellation or an
                // exception.
                var crypto = output as CryptoStream;
                if (crypto != null)
                    crypto.FlushFinalBlock();
            }
        }
    }
}
