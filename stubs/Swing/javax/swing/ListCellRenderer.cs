// Stand-in for javax.swing.ListCellRenderer (Swing, which does not run here).
namespace javax.swing
{
	public interface ListCellRenderer
	{
		java.awt.Component getListCellRendererComponent(JList list, object value, int index, bool isSelected, bool cellHasFocus);
	}
}
