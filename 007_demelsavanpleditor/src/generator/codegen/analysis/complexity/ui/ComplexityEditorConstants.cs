namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>
	/// Texts and icons of the complexity editor: the column names of the program tree table and
	/// the names and icons of the editor's actions.
	/// </summary>
	internal sealed class ComplexityEditorConstants
	{
		public const string COLUMN_NAME_PROGRAMSTRUCTURE = "Programmstruktur";
		public const string COLUMN_NAME_COMPLEXITY = "Komplexität";
		public const string COLUMN_NAME_FREQUENCY = "Häufigkeit";

		public const string ACTION_NAME_LOAD_FREQUENCY = "Häufigkeiten laden";
		public const string ACTION_NAME_SAVE_FREQUENCY = "Häufigkeiten speichern";
		public const string ACTION_NAME_RESET_FREQUENCY = "Häufigkeiten zurücksetzen";
		public const string ACTION_NAME_EXPAND = "Alle aufklappen";
		public const string ACTION_NAME_OPEN_ELEMENT = "Element öffnen";
		public const string ACTION_NAME_DETAILS = "Details";

		public static readonly javax.swing.Icon ACTION_ICON_LOAD_FREQUENCY = icon("open.gif");
		public static readonly javax.swing.Icon ACTION_ICON_SAVE_FREQUENCY = icon("save.gif");
		public static readonly javax.swing.Icon ACTION_ICON_RESET_FREQUENCY = icon("reset.gif");

		/// <summary>An icon from the editor's image folder; null when the image is not there.</summary>
		private static javax.swing.Icon icon(string file)
		{
			global::java.net.URL url = global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(ComplexityEditorConstants).TypeHandle).getResource("/de/melsavan/pleditor/generator/images/" + file);
			return url == null ? null : new javax.swing.ImageIcon(url);
		}
	}
}
