/*
 * Swing action tied to one ComplexityEditor; each trigger is passed on to the editor's static
 * accessExpand accessor, without looking at the event.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Expands the selected node with all its descendants.</summary>
	[System.Serializable]
	internal class ExpandAction : javax.swing.AbstractAction
	{
		private readonly ComplexityEditor editor;

		internal ExpandAction(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		public override void actionPerformed(global::java.awt.@event.ActionEvent e) => ComplexityEditor.accessExpand(editor);
	}
}
