/*
 * Swing action tied to one ComplexityEditor; each action event is handed to the editor's static
 * accessDetails accessor, and the event itself is unused.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Shows the PL specification of the selected element.</summary>
	[System.Serializable]
	internal class DetailsAction : javax.swing.AbstractAction
	{
		private readonly ComplexityEditor editor;

		internal DetailsAction(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		public override void actionPerformed(global::java.awt.@event.ActionEvent e) => ComplexityEditor.accessDetails(editor);
	}
}
