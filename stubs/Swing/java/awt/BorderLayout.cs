// Stand-in for java.awt.BorderLayout (AWT, which does not run here): remembers the region of each
// child; laying out is a no-op.
namespace java.awt
{
	[System.Serializable]
	public class BorderLayout : java.lang.Object, LayoutManager, java.io.Serializable.__Interface
	{
		public const string NORTH = "North";
		public const string SOUTH = "South";
		public const string EAST = "East";
		public const string WEST = "West";
		public const string CENTER = "Center";
		public const string LINE_START = "Before";

		private readonly java.util.Hashtable regions = new java.util.Hashtable();

		public BorderLayout()
		{
		}

		public BorderLayout(int hgap, int vgap)
		{
		}

		public virtual void addLayoutComponent(string name, Component comp) => regions.put(name ?? CENTER, comp);

		public virtual void addLayoutComponent(Component comp, object constraints) => addLayoutComponent((string)constraints, comp);

		public virtual void removeLayoutComponent(Component comp)
		{
			foreach (object key in regions.keySet().toArray())
			{
				if (regions.get(key) == comp)
				{
					regions.remove(key);
				}
			}
		}

		/// <summary>
		/// Both sizes are 0 by 0 here, and the gaps given to the constructor are dropped. AWT's
		/// BorderLayout computes the sizes from the children and the gaps.
		/// </summary>
		public virtual Dimension preferredLayoutSize(Container parent) => new Dimension();

		public virtual Dimension minimumLayoutSize(Container parent) => new Dimension();

		public virtual void layoutContainer(Container parent)
		{
		}
	}
}
