// Stand-in for java.awt.LayoutManager (AWT, which does not run here): places a container's children.
namespace java.awt
{
	public interface LayoutManager
	{
		void addLayoutComponent(string name, Component comp);

		void removeLayoutComponent(Component comp);

		Dimension preferredLayoutSize(Container parent);

		Dimension minimumLayoutSize(Container parent);

		void layoutContainer(Container parent);
	}
}
