// Stand-in for javax.swing.JTable (Swing, which does not run here): a table over a TableModel with
// columns made from the model, a working row selection and fixed-height rows; painting is a no-op.
using System.Runtime.Serialization;

namespace javax.swing
{
	/// <summary>
	/// Column lookups go through the column model to model indexes; unlike Swing, nothing is drawn,
	/// editing never ends and selection ignores rows added or removed in the model.
	/// </summary>
	[System.Serializable]
	public class JTable : JComponent, javax.swing.@event.TableModelListener
	{
		protected javax.swing.table.TableModel dataModel;
		protected ListSelectionModel selectionModel = new DefaultListSelectionModel();
		protected int rowHeight = 16;
		protected int editingRow = -1;
		protected int editingColumn = -1;
		protected javax.swing.table.TableColumnModel columnModel = new javax.swing.table.DefaultTableColumnModel();
		private int autoResizeMode = 2;
		private java.awt.Color gridColor = java.awt.Color.gray;
		private java.awt.Color selectionBackground = new java.awt.Color(184, 207, 229);
		private java.awt.Color selectionForeground = java.awt.Color.black;
		protected javax.swing.table.JTableHeader tableHeader;
		private readonly java.util.Hashtable defaultRenderers = new java.util.Hashtable();
		private readonly java.util.Hashtable defaultEditors = new java.util.Hashtable();

		public JTable()
			: this(new EmptyTableModel())
		{
		}

		public JTable(javax.swing.table.TableModel dm)
		{
			setModel(dm);
		}

		protected JTable(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual javax.swing.table.TableModel getModel() => dataModel;

		public virtual void setModel(javax.swing.table.TableModel dataModel)
		{
			if (dataModel == null)
			{
				throw new java.lang.IllegalArgumentException("Cannot set a null TableModel");
			}
			this.dataModel?.removeTableModelListener(this);
			this.dataModel = dataModel;
			dataModel.addTableModelListener(this);
			createDefaultColumnsFromModel();
		}

		public virtual void tableChanged(javax.swing.@event.TableModelEvent e)
		{
			if (e == null || e.getFirstRow() == javax.swing.@event.TableModelEvent.HEADER_ROW)
			{
				createDefaultColumnsFromModel();
				clearSelection();
			}
		}

		public virtual void createDefaultColumnsFromModel()
		{
			javax.swing.table.DefaultTableColumnModel cm = new javax.swing.table.DefaultTableColumnModel();
			for (int i = 0; i < dataModel.getColumnCount(); i++)
			{
				javax.swing.table.TableColumn column = new javax.swing.table.TableColumn(i);
				column.setHeaderValue(dataModel.getColumnName(i));
				cm.addColumn(column);
			}
			// Swing empties and refills the existing column model; here a new one replaces it.
			setColumnModel(cm);
		}

		public virtual void setColumnModel(javax.swing.table.TableColumnModel columnModel)
		{
			this.columnModel = columnModel;
			// Swing passes the new model to an existing header; here the header keeps the column
			// model it was first built with.
			tableHeader ??= new javax.swing.table.JTableHeader(columnModel);
		}

		public virtual int getRowCount() => dataModel.getRowCount();

		public virtual int getColumnCount() => columnModel.getColumnCount();

		public virtual string getColumnName(int column) => dataModel.getColumnName(convertColumnIndexToModel(column));

		public virtual java.lang.Class getColumnClass(int column) => dataModel.getColumnClass(convertColumnIndexToModel(column));

		public virtual int convertColumnIndexToModel(int viewColumnIndex) => viewColumnIndex < 0 ? viewColumnIndex : getColumnModel().getColumn(viewColumnIndex).getModelIndex();

		public virtual object getValueAt(int row, int column) => dataModel.getValueAt(row, convertColumnIndexToModel(column));

		public virtual void setValueAt(object aValue, int row, int column) => dataModel.setValueAt(aValue, row, convertColumnIndexToModel(column));

		public virtual bool isCellEditable(int row, int column) => dataModel.isCellEditable(row, convertColumnIndexToModel(column));

		public virtual javax.swing.table.TableColumnModel getColumnModel() => columnModel;

		public virtual javax.swing.table.TableColumn getColumn(object identifier)
		{
			for (int i = 0; i < columnModel.getColumnCount(); i++)
			{
				javax.swing.table.TableColumn c = columnModel.getColumn(i);
				if (java.lang.Object.Equals(c.getHeaderValue(), identifier))
				{
					return c;
				}
			}
			throw new java.lang.IllegalArgumentException("Identifier not found");
		}

		public virtual ListSelectionModel getSelectionModel() => selectionModel;

		public virtual void setSelectionModel(ListSelectionModel newModel) => selectionModel = newModel;

		public virtual void setSelectionMode(int selectionMode) => selectionModel.setSelectionMode(selectionMode);

		public virtual int getSelectedRow() => selectionModel.getMinSelectionIndex();

		public virtual int getSelectedColumn() => columnModel.getSelectionModel().getMinSelectionIndex();

		// Selects one cell: its row in the row selection and its column in the column selection.
		public virtual void changeSelection(int rowIndex, int columnIndex, bool toggle, bool extend)
		{
			// toggle and extend are ignored; Swing uses them to flip or extend the selection.
			selectionModel.setSelectionInterval(rowIndex, rowIndex);
			columnModel.getSelectionModel().setSelectionInterval(columnIndex, columnIndex);
		}

		public virtual void setRowSelectionInterval(int index0, int index1) => selectionModel.setSelectionInterval(index0, index1);

		public virtual void clearSelection() => selectionModel.clearSelection();

		public virtual bool isRowSelected(int row) => selectionModel.isSelectedIndex(row);

		public virtual int getRowHeight() => rowHeight;

		public virtual int getRowHeight(int row) => rowHeight;

		public virtual void setRowHeight(int rowHeight)
		{
			if (rowHeight <= 0)
			{
				throw new java.lang.IllegalArgumentException("New row height less than 1");
			}
			this.rowHeight = rowHeight;
		}

		public virtual int rowAtPoint(java.awt.Point point)
		{
			int row = point.y / rowHeight;
			return point.y < 0 || row >= getRowCount() ? -1 : row;
		}

		public virtual int columnAtPoint(java.awt.Point point)
		{
			int x = 0;
			for (int i = 0; i < columnModel.getColumnCount(); i++)
			{
				x += columnModel.getColumn(i).getWidth();
				if (point.x < x)
				{
					return point.x < 0 ? -1 : i;
				}
			}
			return -1;
		}

		/// <summary>
		/// includeSpacing is ignored; Swing trims the intercell spacing from the rectangle when it
		/// is false.
		/// </summary>
		public virtual java.awt.Rectangle getCellRect(int row, int column, bool includeSpacing)
		{
			int x = 0;
			for (int i = 0; i < column && i < columnModel.getColumnCount(); i++)
			{
				x += columnModel.getColumn(i).getWidth();
			}
			int width = column >= 0 && column < columnModel.getColumnCount() ? columnModel.getColumn(column).getWidth() : 0;
			return new java.awt.Rectangle(x, row * rowHeight, width, rowHeight);
		}

		public virtual java.awt.Dimension getIntercellSpacing() => new java.awt.Dimension(1, 1);

		public virtual void setAutoResizeMode(int mode) => autoResizeMode = mode;

		public virtual void setGridColor(java.awt.Color gridColor) => this.gridColor = gridColor;

		public virtual java.awt.Color getSelectionBackground() => selectionBackground;

		public virtual javax.swing.table.JTableHeader getTableHeader() => tableHeader;

		public virtual void setTableHeader(javax.swing.table.JTableHeader tableHeader) => this.tableHeader = tableHeader;

		public virtual javax.swing.table.TableCellRenderer getCellRenderer(int row, int column) =>
			columnModel.getColumn(column).getCellRenderer() ?? getDefaultRenderer(getColumnClass(column));

		/// <summary>
		/// Swing searches superclasses among its registered renderers; an unregistered class here
		/// gets a new DefaultTableCellRenderer.
		/// </summary>
		public virtual javax.swing.table.TableCellRenderer getDefaultRenderer(java.lang.Class columnClass) =>
			(javax.swing.table.TableCellRenderer)defaultRenderers.get(columnClass) ?? new javax.swing.table.DefaultTableCellRenderer();

		public virtual void setDefaultRenderer(java.lang.Class columnClass, javax.swing.table.TableCellRenderer renderer) => defaultRenderers.put(columnClass, renderer);

		/// <summary>
		/// Unset, this is null, so editCellAt fails; Swing falls back to built-in editors looked up
		/// by class and superclass.
		/// </summary>
		public virtual javax.swing.table.TableCellEditor getCellEditor(int row, int column) =>
			columnModel.getColumn(column).getCellEditor() ?? (javax.swing.table.TableCellEditor)defaultEditors.get(getColumnClass(column));

		public virtual int getEditingRow() => editingRow;

		public virtual bool isEditing() => editingRow != -1;

		public virtual javax.swing.table.TableCellEditor getCellEditor() => isEditing() ? getCellEditor(editingRow, editingColumn) : null;

		public virtual bool editCellAt(int row, int column) => editCellAt(row, column, null);

		// Starts editing an editable cell with its editor (nothing is shown here).
		public virtual bool editCellAt(int row, int column, java.util.EventObject e)
		{
			if (row < 0 || row >= getRowCount() || column < 0 || column >= getColumnCount() || !isCellEditable(row, column))
			{
				return false;
			}
			javax.swing.table.TableCellEditor editor = getCellEditor(row, column);
			if (editor == null)
			{
				return false;
			}
			editingRow = row;
			editingColumn = column;
			editor.getTableCellEditorComponent(this, getValueAt(row, column), isRowSelected(row), row, column);
			return true;
		}

		private sealed class EmptyTableModel : javax.swing.table.AbstractTableModel
		{
			public override int getRowCount() => 0;

			public override int getColumnCount() => 0;

			public override object getValueAt(int rowIndex, int columnIndex) => null;
		}
	}
}
