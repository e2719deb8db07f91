// Stand-in for javax.swing.tree.TreeCellRenderer (Swing, which does not run here).
namespace javax.swing.tree
{
	public interface TreeCellRenderer
	{
		java.awt.Component getTreeCellRendererComponent(javax.swing.JTree tree, object value, bool selected, bool expanded, bool leaf, int row, bool hasFocus);
	}
}
