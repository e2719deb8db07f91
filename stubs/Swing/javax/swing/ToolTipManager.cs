// Stand-in for javax.swing.ToolTipManager (Swing, which does not run here): remembers the registered
// components; no tool tip is shown.
namespace javax.swing
{
	public class ToolTipManager : java.lang.Object
	{
		private static readonly ToolTipManager shared = new ToolTipManager();
		private readonly java.util.Vector components = new java.util.Vector();
		private int initialDelay = 750;
		private int dismissDelay = 4000;

		public static ToolTipManager sharedInstance() => shared;

		public virtual void registerComponent(JComponent component)
		{
			if (!components.contains(component))
			{
				components.addElement(component);
			}
		}
	}
}
