// Stand-in for java.awt.FlowLayout (AWT, which does not run here): laying out is a no-op.
namespace java.awt
{
	[System.Serializable]
	public class FlowLayout : java.lang.Object, LayoutManager, java.io.Serializable.__Interface
	{
		public const int LEFT = 0;
		public const int CENTER = 1;
		public const int RIGHT = 2;

		private readonly int align;

		public FlowLayout()
			: this(CENTER, 5, 5)
		{
		}

		public FlowLayout(int align)
			: this(align, 5, 5)
		{
		}

		/// <summary>
		/// hgap and vgap are ignored here, whereas AWT stores them as the spacing between
		/// components.
		/// </summary>
		public FlowLayout(int align, int hgap, int vgap)
		{
			this.align = align;
		}

		public virtual void addLayoutComponent(string name, Component comp)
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
