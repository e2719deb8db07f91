// Stand-in for javax.swing.UIManager (Swing, which does not run here): the look-and-feel defaults
// the code reads, fixed to Swing's usual values; no look and feel can be installed.
namespace javax.swing
{
	public class UIManager : java.lang.Object
	{
		private static readonly java.util.Hashtable defaults = new java.util.Hashtable();

		static UIManager()
		{
			defaults.put("Panel.background", new java.awt.Color(238, 238, 238));
			defaults.put("Table.focusCellHighlightBorder", new javax.swing.border.LineBorder(new java.awt.Color(99, 130, 191)));
		}

		public static object get(object key) => defaults.get(key);

		public static java.awt.Color getColor(object key) => defaults.get(key) as java.awt.Color;

		public static javax.swing.border.Border getBorder(object key) => defaults.get(key) as javax.swing.border.Border;

		public static object put(object key, object value)
		{
			object old = defaults.get(key);
			defaults.put(key, value);
			return old;
		}

		public static void setLookAndFeel(string className) => throw new UnsupportedLookAndFeelException("no look and feel runs here: " + className);
	}
}
