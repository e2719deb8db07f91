/*
 * File-chooser filter for frequency files; it decides from the file alone, by its folder flag and
 * its name suffix.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Lists folders and properties files, where frequencies are kept.</summary>
	internal sealed class FrequencyFileFilter : javax.swing.filechooser.FileFilter
	{
		private readonly ComplexityEditor editor;

		internal FrequencyFileFilter(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		/// <summary>
		/// The name is lower-cased with the invariant culture, so "Werte.PROPERTIES" also passes;
		/// folders always pass so the user can still browse.
		/// </summary>
		public override bool accept(global::java.io.File f) => f.isDirectory() || f.getName().ToLowerInvariant().EndsWith(".properties");

		public override string getDescription() => "Properties-Dateien (*.properties)";
	}
}
