// Stand-in for javax.swing.plaf.ComponentUI (Swing, which does not run here): a component's look; painting is a no-op.
namespace javax.swing.plaf
{
	public abstract class ComponentUI : java.lang.Object
	{
		public virtual void installUI(javax.swing.JComponent c)
		{
		}

		public virtual void uninstallUI(javax.swing.JComponent c)
		{
		}

		public virtual void paint(java.awt.Graphics g, javax.swing.JComponent c)
		{
		}

		public virtual void update(java.awt.Graphics g, javax.swing.JComponent c) => paint(g, c);
	}
}
