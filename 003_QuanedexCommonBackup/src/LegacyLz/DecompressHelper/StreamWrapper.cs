/*
 * Forwards every Stream member unchanged to the inner stream. Dispose is the only difference: it
 * closes the inner stream only when ownsStream is true, so a wrapper can be handed out and
 * disposed while the stream beneath it stays open.
 */
namespace Quanedex.Common.Backup.LegacyLz.DecompressHelper
{
    using System.IO;

    /// <summary>
    /// Passes reads on to the inner stream and closes it on dispose only when it owns it.
    /// </summary>
    public class StreamWrapper : Stream
    {
        private readonly Stream inner;
        private readonly bool ownsStream;

        public StreamWrapper(Stream inner, bool ownsStream)
        {
            this.inner = inner;
            this.ownsStream = ownsStream;
        }

        public override bool CanRead => this.inner.CanRead;
        public override bool CanSeek => this.inner.CanSeek;
        public override bool CanWrite => this.inner.CanWrite;
        public override long Length => this.inner.Length;

        public override long Position
        {
            get { return this.inner.Position; }
            set { this.inner.Position = value; }
        }

        public override void Flush() => this.inner.Flush();
        public override int Read(byte[] buffer, int offset, int count) => this.inner.Read(buffer, offset, count);
        public override long Seek(long offset, SeekOrigin origin) => this.inner.Seek(offset, origin);
        public override void SetLength(long value) => this.inner.SetLength(value);
        public override void Write(byte[] buffer, int offset, int count) => this.inner.Write(buffer, offset, count);

        protected override void Dispose(bool disposing)
        {
            // With ownsStream false the inner stream remains usable after this wrapper is
            // disposed; base.Dispose runs in both cases.
            if (disposing && this.ownsStream)
                this.inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
