// Stand-in for javax.swing.tree.DefaultTreeCellRenderer (Swing, which does not run here): a label
// that takes the text of the value it renders.
namespace javax.swing.tree
{
	[System.Serializable]
	public class DefaultTreeCellRenderer : javax.swing.JLabel, TreeCellRenderer
	{
		public DefaultTreeCellRenderer()
		{
		}

		protected DefaultTreeCellRenderer(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		protected bool selected;
		protected bool hasFocus;

		public virtual java.awt.Component getTreeCellRendererComponent(javax.swing.JTree tree, object value, bool sel, bool expanded, bool leaf, int row, bool hasFocus)
		{
			setText(tree == null ? value?.ToString() : tree.convertValueToText(value, sel, expanded, leaf, row, hasFocus));
			selected = sel;
			this.hasFocus = hasFocus;
			return this;
		}
	}
}
