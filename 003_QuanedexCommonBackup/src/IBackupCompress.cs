/*
 * Interface for a compression engine that packs a set of files into OutputStream and exposes
 * RootDirectory, with an overload of Compress that accepts a CancellationToken.
 */
namespace Quanedex.Common.Backup
{
    using System.IO;

    public interface IBackupCompress : IBackupEngine
    {
        Stream OutputStream { get; }

        DirectoryInfo RootDirectory { get; }

        void Compress(System.Collections.Generic.IEnumerable<System.IO.FileInfo> inputFiles);

        void Compress(System.Collections.Generic.IEnumerable<System.IO.FileInfo> inputFiles, System.Threading.CancellationToken cancellationToken);
    }
}
