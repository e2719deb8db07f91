/*
 * Members shared by the compress and decompress engines: a progress sink and an optional
 * SymmetricAlgorithm for encryption.
 */
namespace Quanedex.Common.Backup
{
    using System;
    using System.Security.Cryptography;

    public interface IBackupEngine
    {
        IBackupProgress Progress { get; set; }

        SymmetricAlgorithm CryptoAlgorithm { get; set; }
    }
}
