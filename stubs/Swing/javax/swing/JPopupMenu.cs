// Stand-in for javax.swing.JPopupMenu (Swing, which does not run here): its menu items; showing it
// only marks it visible.
namespace javax.swing
{
	[System.Serializable]
	public class JPopupMenu : JComponent
	{
		private java.awt.Component invoker;

		public JPopupMenu()
		{
			setVisible(false);
		}

		public virtual JMenuItem add(JMenuItem menuItem)
		{
			base.add(menuItem);
			return menuItem;
		}

		public virtual JMenuItem add(Action a)
		{
			JMenuItem item = new JMenuItem(a);
			base.add(item);
			return item;
		}

		public virtual void addSeparator() => base.add(new JSeparator());

		public virtual void show(java.awt.Component invoker, int x, int y)
		{
			this.invoker = invoker;
			setLocation(x, y);
			setVisible(true);
		}
	}
}
