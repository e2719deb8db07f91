namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Loads the frequencies from a properties file the user chooses.</summary>
	[System.Serializable]
	internal class LoadFrequencyAction : javax.swing.AbstractAction
	{
		private readonly ComplexityEditor editor;

		internal LoadFrequencyAction(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		public override void actionPerformed(global::java.awt.@event.ActionEvent e) => ComplexityEditor.accessLoadFrequency(editor);
	}
}
