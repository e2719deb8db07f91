/*
 * Routes all four tree model callbacks to the same editor update, whatever kind of change the
 * event reports.
 */
namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>Any change of the compared values recounts the differences shown.</summary>
	internal sealed class DifferenceTreeModelListener : global::java.lang.Object, global::javax.swing.@event.TreeModelListener
	{
		private readonly CompareEditor editor;

		internal DifferenceTreeModelListener(CompareEditor editor)
		{
			this.editor = editor;
		}

		/// <summary>
		/// The event's path and children are not read; every event, even one of many in a bulk
		/// change, leads to one call of the same update.
		/// </summary>
		public void treeNodesChanged(global::javax.swing.@event.TreeModelEvent e) => CompareEditor.accessUpdateDifferingUI(editor);

		public void treeNodesInserted(global::javax.swing.@event.TreeModelEvent e) => CompareEditor.accessUpdateDifferingUI(editor);

		public void treeNodesRemoved(global::javax.swing.@event.TreeModelEvent e) => CompareEditor.accessUpdateDifferingUI(editor);

		public void treeStructureChanged(global::javax.swing.@event.TreeModelEvent e) => CompareEditor.accessUpdateDifferingUI(editor);
	}
}
