/*
 * Forwards every row selection event of the compare table to the editor's action update.
 */
namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>A new row selection changes which actions apply.</summary>
	internal sealed class RowSelectionListener : global::java.lang.Object, global::javax.swing.@event.ListSelectionListener
	{
		private readonly CompareEditor editor;

		internal RowSelectionListener(CompareEditor editor)
		{
			this.editor = editor;
		}

		/// <summary>
		/// Runs also for adjusting events, such as a drag, since getValueIsAdjusting is not
		/// checked.
		/// </summary>
		public void valueChanged(global::javax.swing.@event.ListSelectionEvent e) => CompareEditor.accessActionSelectionChanged(editor);
	}
}
