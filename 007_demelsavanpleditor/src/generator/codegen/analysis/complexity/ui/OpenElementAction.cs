/*
 * Swing action tied to one ComplexityEditor; each action event goes to the editor's static
 * accessOpenElement accessor, and the event is not read.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Opens the selected element in the host's editor.</summary>
	[System.Serializable]
	internal class OpenElementAction : javax.swing.AbstractAction
	{
		private readonly ComplexityEditor editor;

		internal OpenElementAction(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		public override void actionPerformed(global::java.awt.@event.ActionEvent e) => ComplexityEditor.accessOpenElement(editor);
	}
}
