// Stand-in for javax.swing.JSplitPane (Swing, which does not run here): its two sides and divider position.
namespace javax.swing
{
	/// <summary>
	/// Unlike Swing, any orientation is accepted, and a proportional divider scales the whole width
	/// or height without subtracting the divider size.
	/// </summary>
	[System.Serializable]
	public class JSplitPane : JComponent
	{
		public const int VERTICAL_SPLIT = 0;
		public const int HORIZONTAL_SPLIT = 1;

		private readonly int orientation;
		private java.awt.Component left;
		private java.awt.Component right;
		private int dividerLocation = -1;

		public JSplitPane()
			: this(HORIZONTAL_SPLIT)
		{
		}

		public JSplitPane(int newOrientation)
		{
			orientation = newOrientation;
		}

		public virtual void setLeftComponent(java.awt.Component comp)
		{
			if (left != null)
			{
				remove(left);
			}
			left = comp;
			if (comp != null)
			{
				add(comp);
			}
		}

		public virtual void setRightComponent(java.awt.Component comp)
		{
			if (right != null)
			{
				remove(right);
			}
			right = comp;
			if (comp != null)
			{
				add(comp);
			}
		}

		public virtual void setDividerLocation(int location) => dividerLocation = location;

		// A share of the pane's size, from 0 to 1.
		public virtual void setDividerLocation(double proportionalLocation)
		{
			if (proportionalLocation < 0.0 || proportionalLocation > 1.0)
			{
				throw new java.lang.IllegalArgumentException("proportional location must be between 0.0 and 1.0.");
			}
			setDividerLocation((int)((orientation == VERTICAL_SPLIT ? getHeight() : getWidth()) * proportionalLocation));
		}
	}
}
