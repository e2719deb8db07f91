// Stand-in for javax.swing.text.StyleConstants (Swing, which does not run here): the well-known attribute keys.
namespace javax.swing.text
{
	public class StyleConstants : java.lang.Object
	{
		public static readonly object Foreground = new StyleConstants("foreground");
		public static readonly object Background = new StyleConstants("background");

		private readonly string name;

		private StyleConstants(string name)
		{
			this.name = name;
		}

		public static java.awt.Color getForeground(AttributeSet a) => (java.awt.Color)a.getAttribute(Foreground) ?? java.awt.Color.black;

		public static void setForeground(MutableAttributeSet a, java.awt.Color fg) => a.addAttribute(Foreground, fg);

		public static java.awt.Color getBackground(AttributeSet a) => (java.awt.Color)a.getAttribute(Background) ?? java.awt.Color.black;

		public static void setBackground(MutableAttributeSet a, java.awt.Color bg) => a.addAttribute(Background, bg);

		public override string toString() => name;
	}
}
