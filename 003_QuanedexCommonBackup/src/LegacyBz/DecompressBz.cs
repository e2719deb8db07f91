/*
 * Reads a legacy archive whose file payloads are stored as BZip2 streams, either extracting it or
 * only listing its entries. Decompress and GetFileList both run the same ProcessInputFile parser.
 * They differ only in the progress object they pass and in the callback that receives each decoded
 * chunk. The input can first be decrypted with CryptoAlgorithm, and the header must carry the
 * CompressLz signature, version 1 and compression type 1 before any entries are read.
 */
namespace Quanedex.Common.Backup.LegacyBz
{
    using Quanedex.Common.Backup.LegacyLz;
    using Quanedex.Common.Backup.LegacyLz.DecompressHelper;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using ICSharpCode.SharpZipLib.BZip2;

    public class DecompressBz : BackupDecompress
    {
        public DecompressBz(DirectoryInfo outputDirectory, Stream inputStream)
            : base(outputDirectory, inputStream)
        {
        }

        public DecompressBz(DirectoryInfo outputDirectory, Stream inputStream, bool leaveOpen)
            : base(outputDirectory, inputStream, leaveOpen)
        {
        }

        /// <summary>
        /// The wrapper's flag is true only when neither this call nor the instance asks to keep
        /// InputStream open. When CryptoAlgorithm is set, a decrypting CryptoStream sits on top, so
        /// all header parsing sees plaintext.
        /// </summary>
        private Stream CreateInputStream(bool leaveOpen)
        {
            Stream inputStream = new StreamWrapper(this.InputStream, !leaveOpen && !this.LeaveInputStreamOpen);

            if (this.CryptoAlgorithm != null)
            {
                inputStream = new CryptoStream(inputStream, this.CryptoAlgorithm.CreateDecryptor(), CryptoStreamMode.Read);
            }

            return inputStream;
        }

        public override IEnumerable<FileInfo> Decompress()
        {
            // The progress object is also the output sink: its DataRead receives every decoded
            // chunk, and its OutputFiles is the result. The output directory path gets a trailing
            // separator before it becomes the base URI.
            var progress = new DecompressProgress(new Uri(FileUtils.AddDirSeparator(this.OutputDirectory.FullName)), this.Progress);
            this.ProcessInputFile(progress, progress.DataRead, false);

            return progress.OutputFiles;
        }

        public override IEnumerable<BackupFileEntry> GetFileList()
        {
            var progress = new FileListProgress();
            // Listing passes leaveOpen true, so this call does not mark InputStream for closing,
            // and it throws the decoded data away. Entries are collected through FileProcessed.
            this.ProcessInputFile(progress, (buffer, bufferSize) => { }, true);

            return progress.FileEntries;
        }

        private void ProcessInputFile(IBackupProgress progress, Action<byte[], int> bufferRead, bool leaveOpen)
        {
            using (Stream inputStream = this.CreateInputStream(leaveOpen))
            {
                // The header is three signature bytes shared with CompressLz, followed by a
                // version byte that must be 1.
                byte[] buffer = new byte[4];
                inputStream.Read(buffer, 0, buffer.Length);

                for (int i = 0; i != 3; i++)
                {
                    if (buffer[i] != CompressLz.header[i]) throw new InvalidDataException();
                }

                if (buffer[3] != 1) throw new InvalidDataException();

                // The chunk size must be positive, and it caps how many decoded bytes each BZip2
                // block contributes.
                byte[] bufferInt = new byte[4];
                inputStream.Read(bufferInt, 0, 4);
                int bufferSize = BitConverter.ToInt32(bufferInt, 0);
                if (bufferSize <= 0) throw new InvalidDataException();

                inputStream.Read(bufferInt, 0, 4);
                int compressionType = BitConverter.ToInt32(bufferInt, 0);
                // Only compression type 1 is accepted; any other type raises
                // NotSupportedException.
                if (compressionType != 1)
                {
                    throw new NotSupportedException(string.Format("Das Kompressionsverfahren Typ {0} wird nicht unterstützt.", compressionType));
                }

                // Five property bytes come next, and reading them moves the stream on to the file
                // count.
                byte[] properties = new byte[5];
                inputStream.Read(properties, 0, 5);

                byte[] byteFileCount = new byte[4];
                inputStream.Read(byteFileCount, 0, 4);
                int fileCount = BitConverter.ToInt32(byteFileCount, 0);

                byte[] byteLong = new byte[8];

                // Progress is initialised with the file count and a zero total size, and only when
                // the caller has not initialised it already.
                if (progress != null && !progress.Initialized)
                {
                    progress.Init(fileCount, 0);
                }

                byte[] inBytes = new byte[0];

                for (int n = 0; n != fileCount; n++)
                {
                    var fileName = new StringBuilder(260);
                    int c;
                    // The name is read one byte per character until a byte below 32 appears. That
                    // terminator, or -1 at end of stream, is consumed but not stored.
                    while ((c = inputStream.ReadByte()) >= 32)
                    {
                        fileName.Append((char)c);
                    }

                    var filePath = new Uri(fileName.ToString(), UriKind.Relative);
                    if (progress != null)
                    {
                        progress.ProcessingFile(filePath);
                    }

                    // Each entry then has a size (negative values are rejected), a FILETIME
                    // timestamp and one flag byte.
                    inputStream.Read(byteLong, 0, 8);
                    long fileSize = BitConverter.ToInt64(byteLong, 0);
                    if (fileSize < 0) throw new InvalidDataException();
                    inputStream.Read(byteLong, 0, 8);
                    long fileTimestamp = BitConverter.ToInt64(byteLong, 0);
                    inputStream.ReadByte(); //discard flag

                    long leftBytes = fileSize;

                    // The payload is split into chunks of at most bufferSize bytes, each a
                    // separate BZip2 stream. For example, a fileSize of 10000 with a bufferSize of
                    // 4096 gives chunks of 4096, 4096 and 1808. A zero-size file skips this loop
                    // but is still reported.
                    while (leftBytes > 0)
                    {
                        int inSize = (int)Math.Min(leftBytes, bufferSize);
                        // The buffer only grows, so it is reused across chunks and files.
                        if (inBytes.Length < inSize)
                        {
                            inBytes = new byte[inSize];
                        }

                        // IsStreamOwner false stops the disposal of each decoder from closing the
                        // shared inputStream.
                        using (var sis = new BZip2InputStream(inputStream) { IsStreamOwner = false })
                        {
                            sis.Read(inBytes, 0, inSize);
                        }

                        // Only the first inSize bytes are valid, since the buffer may be longer
                        // from an earlier chunk.
                        bufferRead(inBytes, inSize);

                        leftBytes -= inSize;

                        if (progress != null)
                        {
                            progress.DataProcessed(inSize);
                        }
                    }

                    if (progress != null)
                    {
                        // The timestamp is converted to local time with DateTime.FromFileTime.
                        progress.FileProcessed(new BackupFileEntry(filePath, fileSize, DateTime.FromFileTime(fileTimestamp)));
                    }
                }
            }
        }
    }
}
