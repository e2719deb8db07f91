// Stand-in for javax.swing.JTabbedPane (Swing, which does not run here): the tabs' titles and
// components, and which one is selected.
namespace javax.swing
{
	[System.Serializable]
	public class JTabbedPane : JComponent
	{
		private readonly java.util.Vector titles = new java.util.Vector();
		private int selectedIndex = -1;

		public virtual void addTab(string title, java.awt.Component component)
		{
			titles.addElement(title);
			add(component);
			if (selectedIndex == -1)
			{
				selectedIndex = 0;
			}
		}

		public virtual int getSelectedIndex() => selectedIndex;

		public virtual void setSelectedIndex(int index) => selectedIndex = index;

		public virtual java.awt.Component getSelectedComponent() => selectedIndex == -1 ? null : getComponent(selectedIndex);
	}
}
