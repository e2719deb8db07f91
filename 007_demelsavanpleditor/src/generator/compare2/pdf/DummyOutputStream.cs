namespace de.melsavan.pleditor.generator.compare2.pdf
{
	/// <summary>
	/// Discards everything written to it: the target of the first (layout) pass of the PDF
	/// report, which only counts the pages.
	/// </summary>
	internal class DummyOutputStream : global::java.io.OutputStream
	{
		internal PdfGenerator generator;

		internal DummyOutputStream(PdfGenerator generator)
		{
			this.generator = generator;
		}

		public override void write(int b)
		{
		}

		public override void write(byte[] b, int off, int len)
		{
		}
	}
}
