/*
 * Supplies the backup settings: the database password from the program configuration, the system's
 * default web proxy, and compression without parallel blocks.
 */
using System.Net;
using Quanedex.Common;
using Quanedex.Common.Backup;

namespace Quanedex.Tools.DbBackup
{
    /// <summary>
    /// The backup settings from the program's configuration.
    /// </summary>
    internal class BackupConfiguration : IBackupConfiguration
    {
        public string DatabasePassword => DConfiguration.SysDbPwd;

        public IWebProxy CreateProxy() => WebRequest.DefaultWebProxy;

        public bool UseParallelCompression => false;

        public int ParallelCompressionBlockSize => 1048576;
    }
}
