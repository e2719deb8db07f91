namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Shows the new complexity sums in the editor's info line.</summary>
	internal sealed class ComplexityChangeHandler : global::java.lang.Object, ComplexityChangeListener
	{
		private readonly ComplexityEditor editor;

		internal ComplexityChangeHandler(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		public void complexityChanged() => ComplexityEditor.accessComplexityInfo(editor).setText(ComplexityEditor.accessInfoText(editor));
	}
}
