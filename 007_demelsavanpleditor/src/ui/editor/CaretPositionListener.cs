namespace de.melsavan.pleditor.ui.editor
{
	/// <summary>Shows the caret's line and column in the editor's status bar.</summary>
	internal sealed class CaretPositionListener : java.lang.Object, javax.swing.@event.CaretListener
	{
		private readonly PLCodeEditor editor;

		internal CaretPositionListener(PLCodeEditor editor)
		{
			this.editor = editor;
		}

		public void caretUpdate(javax.swing.@event.CaretEvent e)
		{
			// The status bar is dropped by destroy.
			PLCodeEditor.accessStatusBar(editor)?.setCarretPosition(e.getDot());
		}
	}
}
