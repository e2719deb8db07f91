/*
 * Selects the clicked row and opens the popup menu at the click point whenever a mouse press or
 * release is the platform's popup trigger.
 */
namespace de.melsavan.pleditor.generator.compare.ui
{
	/// <summary>Opens the editor's popup menu on the platform's popup click, on the row clicked.</summary>
	internal class TablePopupListener : global::java.awt.@event.MouseAdapter
	{
		private readonly global::javax.swing.JTable table;
		private readonly global::javax.swing.JPopupMenu popupMenu;

		internal TablePopupListener(CompareEditor editor)
			: this(CompareEditor.accessTable(editor), CompareEditor.accessPopupMenu(editor))
		{
		}

		internal TablePopupListener(global::javax.swing.JTable table, global::javax.swing.JPopupMenu popupMenu)
		{
			this.table = table;
			this.popupMenu = popupMenu;
		}

		/// <summary>
		/// Both press and release are handled because AWT platforms differ in which of the two
		/// reports the popup trigger.
		/// </summary>
		public override void mousePressed(global::java.awt.@event.MouseEvent e) => showPopup(e);

		public override void mouseReleased(global::java.awt.@event.MouseEvent e) => showPopup(e);

		private void showPopup(global::java.awt.@event.MouseEvent e)
		{
			if (!e.isPopupTrigger())
			{
				return;
			}
			int row = table.rowAtPoint(e.getPoint());
			// Outside any row rowAtPoint gives -1; the selection is then kept as it was and the
			// menu still opens.
			if (row >= 0)
			{
				table.changeSelection(row, table.columnAtPoint(e.getPoint()), false, false);
			}
			popupMenu.show(e.getComponent(), e.getX(), e.getY());
		}
	}
}
