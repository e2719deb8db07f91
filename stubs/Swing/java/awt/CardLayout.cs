// Stand-in for java.awt.CardLayout (AWT, which does not run here): keeps the named cards and which one is shown.
namespace java.awt
{
	[System.Serializable]
	public class CardLayout : java.lang.Object, LayoutManager, java.io.Serializable.__Interface
	{
		private readonly java.util.Hashtable cards = new java.util.Hashtable();
		private string current;

		public virtual void addLayoutComponent(string name, Component comp)
		{
			cards.put(name, comp);
			current ??= name;
		}

		public virtual void addLayoutComponent(Component comp, object constraints) => addLayoutComponent((string)constraints, comp);

		/// <summary>
		/// This is empty here. AWT's CardLayout removes the card and shows another one if it was
		/// showing.
		/// </summary>
		public virtual void removeLayoutComponent(Component comp)
		{
		}

		public virtual void show(Container parent, string name)
		{
			if (cards.containsKey(name))
			{
				current = name;
			}
		}

		public virtual Dimension preferredLayoutSize(Container parent) => new Dimension();

		public virtual Dimension minimumLayoutSize(Container parent) => new Dimension();

		public virtual void layoutContainer(Container parent)
		{
		}
	}
}
