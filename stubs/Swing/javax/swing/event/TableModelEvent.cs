// Stand-in for javax.swing.event.TableModelEvent (Swing, which does not run here): which rows and columns changed and how.
namespace javax.swing.@event
{
	/// <summary>
	/// Unlike Swing's class, has no getLastRow, so lastRow is stored but cannot be read.
	/// </summary>
	[System.Serializable]
	public class TableModelEvent : java.util.EventObject
	{
		public const int INSERT = 1;
		public const int UPDATE = 0;
		public const int DELETE = -1;
		public const int HEADER_ROW = -1;
		public const int ALL_COLUMNS = -1;

		protected int type;
		protected int firstRow;
		protected int lastRow;
		protected int column;

		public TableModelEvent(javax.swing.table.TableModel source)
			: this(source, 0, int.MaxValue, ALL_COLUMNS, UPDATE)
		{
		}

		public TableModelEvent(javax.swing.table.TableModel source, int row)
			: this(source, row, row, ALL_COLUMNS, UPDATE)
		{
		}

		public TableModelEvent(javax.swing.table.TableModel source, int firstRow, int lastRow)
			: this(source, firstRow, lastRow, ALL_COLUMNS, UPDATE)
		{
		}

		public TableModelEvent(javax.swing.table.TableModel source, int firstRow, int lastRow, int column)
			: this(source, firstRow, lastRow, column, UPDATE)
		{
		}

		public TableModelEvent(javax.swing.table.TableModel source, int firstRow, int lastRow, int column, int type)
			: base(source)
		{
			this.firstRow = firstRow;
			this.lastRow = lastRow;
			this.column = column;
			this.type = type;
		}

		public virtual int getFirstRow() => firstRow;

		public virtual int getColumn() => column;

		public virtual int getType() => type;
	}
}
