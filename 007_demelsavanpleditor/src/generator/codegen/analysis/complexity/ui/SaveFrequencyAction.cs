namespace de.melsavan.pleditor.generator.codegen.analysis.complexity.ui
{
	/// <summary>Saves the frequencies (into the frequency properties handed in, else into a file the user chooses).</summary>
	[System.Serializable]
	internal class SaveFrequencyAction : javax.swing.AbstractAction
	{
		private readonly ComplexityEditor editor;

		internal SaveFrequencyAction(ComplexityEditor editor)
		{
			this.editor = editor;
		}

		public override void actionPerformed(global::java.awt.@event.ActionEvent e) => ComplexityEditor.accessSaveFrequency(editor);
	}
}
