namespace de.melsavan.pleditor.ui.editor
{
	/// <summary>Shows the caret's line and column in the editor's status bar.</summary>
	internal sealed class dw : java.lang.Object, javax.swing.@event.CaretListener
	{
		private readonly PLCodeEditor editor;

		internal dw(PLCodeEditor editor)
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
