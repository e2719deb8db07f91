/*
 * Colours tree-table cells from the ComparedNode of each row and from the colour settings of the
 * CompareEditor. For each cell it finds the row's node through the table's tree, then picks
 * foreground, background and border by a fixed order of checks. One component is reused for many
 * cells, so the colours and border are set again on each call.
 */
using java.awt;
using javax.swing;
using javax.swing.border;
using javax.swing.table;

namespace de.melsavan.pleditor.generator.compare2.ui
{
	/// <summary>
	///  Class to set coloring of table cells
	/// </summary>
	internal class TableColorRenderer : DefaultTableCellRenderer, TableCellRenderer
	{
		private const long serialVersionUID = 1L;

		private CompareEditor compareEditor;

		private Border defaultBorder;
		private Border markBorder;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public TableColorRenderer(CompareEditor compareEditor)
		{
			this.compareEditor = compareEditor;
			// Keeps the border the base renderer starts with, so unmarked cells can get it back.
			this.defaultBorder = this.getBorder();
			markBorder = BorderFactory.createLineBorder(compareEditor.getColorForMark());
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override Component getTableCellRendererComponent(JTable table, object value, bool isSelected, bool hasFocus, int row, int column)
		{
			Component component = base.getTableCellRendererComponent(table, value, isSelected, hasFocus, row, column);
			// Maps the table row to the tree path of the same row. The cast requires the table to
			// be a TreeTable.
			ComparedNode compareNode = (ComparedNode)((TreeTable)table).getTree().getPathForRow(row).getLastPathComponent();

			setForeground(Color.BLACK);

			// Reads as (isSelected && column == 1) || hasFocus. Selection highlights only column
			// 1, but focus highlights any column.
			if (isSelected && column == 1 || hasFocus)
			{
				setForeground(Color.WHITE);
				setBackground(table.getSelectionBackground());
			}
			else if (compareNode != null)
			{
				// A changed node outranks a missing record, which outranks differing values.
				// Column 0 never gets the placeholder colour, because both placeholder checks need
				// a column of 1 or more.
				if (compareNode.isChanged() && column < 2)
				{
					setBackground(compareEditor.getColorForChanges());
				}
				else if (column > 1 && !compareNode.hasSatzByVergleichssatzNr(column - 1) ||
					column == 1 && !compareNode.hasHauptsatz())
				{
					setBackground(compareEditor.getColorForPlaceholder());
				}
				else if (compareNode.hasDifferentValues())
				{
					setBackground(compareEditor.getColorForDifferences());
				}
				else
				{
					setBackground(table.getBackground());
				}

				// Only column 1 of a marked field gets the mark border. Other cells get the
				// default border back.
				if (compareEditor.isMarkField(compareNode.getFeldDeskriptor()) && column == 1)
				{
					this.setBorder(markBorder);
				}
				else
				{
					this.setBorder(defaultBorder);
				}
			}

			return component;
		}
	}
}
