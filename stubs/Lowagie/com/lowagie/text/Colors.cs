// Part of the com.lowagie.text stand-in: java.awt colours as iTextSharp colours.
namespace com.lowagie.text
{
	internal static class Colors
	{
		internal static iTextSharp.text.BaseColor of(java.awt.Color color)
		{
			return color == null ? null : new iTextSharp.text.BaseColor(color.getRed(), color.getGreen(), color.getBlue(), color.getAlpha());
		}
	}
}
