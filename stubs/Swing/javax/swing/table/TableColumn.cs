// Stand-in for javax.swing.table.TableColumn (Swing, which does not run here): a column's model
// index, header, width, renderer and editor.
namespace javax.swing.table
{
	[System.Serializable]
	public class TableColumn : java.lang.Object, java.io.Serializable.__Interface
	{
		protected int modelIndex;
		protected object headerValue;
		protected int width = 75;
		protected int minWidth = 15;
		protected int maxWidth = int.MaxValue;
		protected int preferredWidth = 75;
		protected TableCellRenderer cellRenderer;
		protected TableCellEditor cellEditor;

		public TableColumn()
			: this(0)
		{
		}

		public TableColumn(int modelIndex)
		{
			this.modelIndex = modelIndex;
		}

		public virtual int getModelIndex() => modelIndex;

		public virtual object getHeaderValue() => headerValue;

		public virtual void setHeaderValue(object headerValue) => this.headerValue = headerValue;

		/// <summary>
		/// Nothing here changes width, so unlike Swing it stays 75 unless a subclass sets it.
		/// </summary>
		public virtual int getWidth() => width;

		public virtual TableCellRenderer getCellRenderer() => cellRenderer;

		public virtual void setCellRenderer(TableCellRenderer cellRenderer) => this.cellRenderer = cellRenderer;

		public virtual TableCellEditor getCellEditor() => cellEditor;
	}
}
