namespace Quanedex.Common.Backup.LegacyLz
{
    public static class CompressLz
    {
        /// <summary>
        /// Magic bytes at the start of every archive, followed by the format version.
        /// </summary>
        public static readonly byte[] header = { (byte)'Q', (byte)'L', (byte)'Z' };
    }
}
