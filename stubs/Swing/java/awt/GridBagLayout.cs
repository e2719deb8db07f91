// Stand-in for java.awt.GridBagLayout (AWT, which does not run here): laying out is a no-op.
namespace java.awt
{
	[System.Serializable]
	public class GridBagLayout : java.lang.Object, LayoutManager, java.io.Serializable.__Interface
	{
		public virtual void addLayoutComponent(string name, Component comp)
		{
		}

		public virtual void addLayoutComponent(Component comp, object constraints)
		{
		}

		public virtual void removeLayoutComponent(Component comp)
		{
		}

		public virtual Dimension preferredLayoutSize(Container parent) => new Dimension();

		public virtual Dimension minimumLayoutSize(Container parent) => new Dimension();

		public virtual void layoutContainer(Container parent)
		{
		}
	}
}
