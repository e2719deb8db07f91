// Stand-in for javax.swing.SwingUtilities (Swing, which does not run here): walks a component's parents.
namespace javax.swing
{
	/// <summary>
	/// A null component gives null from getWindowAncestor here, where Swing throws
	/// NullPointerException.
	/// </summary>
	public class SwingUtilities : java.lang.Object, SwingConstants
	{
		private SwingUtilities()
		{
		}

		public static java.awt.Container getAncestorOfClass(java.lang.Class c, java.awt.Component comp)
		{
			if (c == null || comp == null)
			{
				return null;
			}
			java.awt.Container parent = comp.getParent();
			while (parent != null && !c.isInstance(parent))
			{
				parent = parent.getParent();
			}
			return parent;
		}

		public static java.awt.Window getWindowAncestor(java.awt.Component c)
		{
			for (java.awt.Container p = c?.getParent(); p != null; p = p.getParent())
			{
				if (p is java.awt.Window w)
				{
					return w;
				}
			}
			return null;
		}

		public static void invokeLater(java.lang.Runnable doRun) => java.awt.EventQueue.invokeLater(doRun);
	}
}
