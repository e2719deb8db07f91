/*
 * Swing action tied to one ComplexityEditor; each trigger calls the editor's static
 * accessSetDefaultFrequency accessor, and the action event itself is ignored.
 */
namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Puts the frequencies back to their defaults.</summary>
	[System.Serializable]
	internal class ResetFrequencyAction : javax.swing.AbstractAction
	{
		private readonly ComplexityEditor editor;

		internal ResetFrequencyAction(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		public override void actionPerformed(global::java.awt.@event.ActionEvent e) => ComplexityEditor.accessSetDefaultFrequency(editor);
	}
}
