/*
 * Progress sink for uploads and downloads: Init takes the total size, SetProgress takes a byte
 * count and a rate, and ReconnectMsg reports a reconnect.
 */
namespace Quanedex.Common.Backup
{
    public interface IBackupTransferProgress
    {
        bool Initialized { get; }

        void Init(long size);

        void SetProgress(long size, int rate);

        void ReconnectMsg();
    }
}
