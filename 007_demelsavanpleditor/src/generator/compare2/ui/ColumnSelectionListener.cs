/*
 * Forwards column-selection changes from the table's column model to the editor's action update;
 * the other four column-model events are ignored.
 */
namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>A new column selection changes which actions apply (they depend on the column too).</summary>
	internal sealed class ColumnSelectionListener : global::java.lang.Object, global::javax.swing.@event.TableColumnModelListener
	{
		private readonly CompareEditor editor;

		internal ColumnSelectionListener(CompareEditor editor)
		{
			this.editor = editor;
		}

		/// <summary>
		/// Runs for every change, including those while the selection is still adjusting, since
		/// getValueIsAdjusting is not checked.
		/// </summary>
		public void columnSelectionChanged(global::javax.swing.@event.ListSelectionEvent e) => CompareEditor.accessActionSelectionChanged(editor);

		/// <summary>
		/// Required by TableColumnModelListener; added, removed and moved columns and margin
		/// changes trigger nothing.
		/// </summary>
		public void columnAdded(global::javax.swing.@event.TableColumnModelEvent e)
		{
		}

		public void columnRemoved(global::javax.swing.@event.TableColumnModelEvent e)
		{
		}

		public void columnMoved(global::javax.swing.@event.TableColumnModelEvent e)
		{
		}

		public void columnMarginChanged(global::javax.swing.@event.ChangeEvent e)
		{
		}
	}
}
