// Stand-in for com.lowagie.text.pdf.PdfWriter (iText 2) on iTextSharp.LGPLv2.Core: writes a
// document to a java.io.OutputStream.
namespace com.lowagie.text.pdf
{
	public class PdfWriter
	{
		private readonly iTextSharp.text.pdf.PdfWriter writer;

		private PdfWriter(iTextSharp.text.pdf.PdfWriter writer)
		{
			this.writer = writer;
		}

		public static PdfWriter getInstance(Document document, java.io.OutputStream os)
		{
			iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, new OutputStreamAdapter(os));
			// Closing the document leaves the java.io.OutputStream open for the caller to close,
			// whereas iText 2 closes it by default.
			writer.CloseStream = false;
			return new PdfWriter(writer);
		}

		public virtual void setPageEvent(PdfPageEventHelper pageEvent) => writer.PageEvent = pageEvent;

		/// <summary>Hands the bytes iTextSharp writes on to the java.io.OutputStream.</summary>
		private sealed class OutputStreamAdapter : System.IO.Stream
		{
			private readonly java.io.OutputStream os;
			private long position;

			internal OutputStreamAdapter(java.io.OutputStream os)
			{
				this.os = os;
			}

			public override bool CanRead => false;
			public override bool CanSeek => false;
			public override bool CanWrite => true;
			public override long Length => position;
			public override long Position { get => position; set => throw new System.NotSupportedException(); }

			public override void Write(byte[] buffer, int offset, int count)
			{
				os.write(buffer, offset, count);
				position += count;
			}

			public override void Flush() => os.flush();
			public override int Read(byte[] buffer, int offset, int count) => throw new System.NotSupportedException();
			public override long Seek(long offset, System.IO.SeekOrigin origin) => throw new System.NotSupportedException();
			public override void SetLength(long value) => throw new System.NotSupportedException();
		}
	}
}
