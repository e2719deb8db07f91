namespace de.melsavan.pleditor.generator.compare2.pdf
{
	/// <summary>
	/// Turns a java.awt font and colour into an iText font: the face becomes one of iText's
	/// standard families (Courier for monospaced faces, Times for serif faces, else Helvetica);
	/// size and bold/italic style are kept.
	/// </summary>
	internal class PdfFontFactory : global::java.lang.Object
	{
		private static readonly PdfFontFactory instance = new PdfFontFactory();

		public static PdfFontFactory getInstance()
		{
			return instance;
		}

		public virtual object getFont(global::java.awt.Font font, global::java.awt.Color color)
		{
			string name = font.getName() == null ? "" : font.getName().ToLowerInvariant();
			int family;
			if (name.Contains("courier") || name.Contains("mono"))
			{
				family = 0;
			}
			else if (name.Contains("times") || name.Equals("serif"))
			{
				family = 2;
			}
			else
			{
				family = 1;
			}
			return new global::com.lowagie.text.Font(family, font.getSize(), font.getStyle() & 3, color);
		}
	}
}
