// Stand-in for javax.swing.table.JTableHeader (Swing, which does not run here): the column header of a table.
namespace javax.swing.table
{
	[System.Serializable]
	public class JTableHeader : javax.swing.JComponent
	{
		protected TableColumnModel columnModel;
		protected bool reorderingAllowed = true;

		public JTableHeader(TableColumnModel cm)
		{
			columnModel = cm;
		}

		public virtual TableColumnModel getColumnModel() => columnModel;

		public virtual void setReorderingAllowed(bool reorderingAllowed) => this.reorderingAllowed = reorderingAllowed;
	}
}
