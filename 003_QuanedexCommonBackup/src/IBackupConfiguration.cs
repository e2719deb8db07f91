/*
 * Backup settings: a database password, a factory for a web proxy, and whether to compress in
 * parallel and with what block size.
 */
namespace Quanedex.Common.Backup
{
    using System.Net;

    public interface IBackupConfiguration
    {
        string DatabasePassword { get; }

        IWebProxy CreateProxy();

        bool UseParallelCompression { get; }

        int ParallelCompressionBlockSize { get; }
    }
}
