namespace VCDiffDotNet
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wrapper around js/vcdiff/google/vcdecoder
    /// </summary>
    public class VCDiff : IDisposable
    {
        /// <summary>
        /// Settings
        /// </summary>
        private readonly Setting setting;

        /// <summary>
        /// Constructor which accepts a pre constructed setting
        /// </summary>
        /// <param name="setting">Settings which have been instantiated</param>
        public VCDiff(Setting setting)
        {
            // The setting is stored as given. ReadInput later reads BufferSize from it.
            this.setting = setting;
        }

        /// <summary>
        /// Empty constructor, setting will be defaults
        /// </summary>
        public VCDiff()
        {
            this.setting = new Setting();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool WriteOutput(System.IO.Stream stream, byte[] bytes)
        {
            // Writes the whole array. Stream errors surface as exceptions, not as a false result.
            stream.Write(bytes, 0, bytes.Length);
            return true;
        }

        /// <summary>
        /// Reads at most setting.BufferSize bytes, so inBuff must be at least that long. A count of
        /// 0 written to bytes_read means the stream has ended.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private unsafe bool ReadInput(System.IO.Stream targetStream, byte[] inBuff, ulong* bytes_read)
        {
            *bytes_read = (ulong)targetStream.Read(inBuff, 0, this.setting.BufferSize);
            return true;
        }

        /// <summary>
        /// Release resources held by this instance
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Dispose this instance
        /// Can be called many times
        /// </summary>
        public void Dispose()
        {
            // This class holds no native wrapper, so disposing only suppresses finalization.
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
