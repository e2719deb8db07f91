// Stand-in for java.awt.Container (AWT, which does not run here): a component holding an ordered
// list of children and a layout manager, which is told of them but lays nothing out.
using System.Runtime.Serialization;

namespace java.awt
{
	[System.Serializable]
	public class Container : Component
	{
		private readonly java.util.Vector components = new java.util.Vector();
		private LayoutManager layout;

		public Container()
		{
		}

		protected Container(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public virtual Component add(Component comp) => add(comp, null, -1);

		public virtual Component add(string name, Component comp)
		{
			add(comp, name, -1);
			return comp;
		}

		public virtual Component add(Component comp, int index) => add(comp, null, index);

		public virtual void add(Component comp, object constraints) => add(comp, constraints, -1);

		public virtual Component add(Component comp, object constraints, int index)
		{
			comp.parent?.remove(comp);
			if (index < 0)
			{
				components.addElement(comp);
			}
			else
			{
				components.insertElementAt(comp, index);
			}
			comp.parent = this;
			if (layout != null)
			{
				// Constraints that are not strings, such as a GridBagConstraints, arrive here as
				// null; AWT hands them to a LayoutManager2's addLayoutComponent(Component, Object)
				// instead.
				layout.addLayoutComponent(constraints as string, comp);
			}
			return comp;
		}

		public virtual void remove(Component comp)
		{
			if (components.removeElement(comp))
			{
				comp.parent = null;
				layout?.removeLayoutComponent(comp);
			}
		}

		public virtual void remove(int index) => remove(getComponent(index));

		public virtual void removeAll()
		{
			foreach (Component c in getComponents())
			{
				remove(c);
			}
		}

		public virtual Component getComponent(int n) => (Component)components.elementAt(n);

		public virtual Component[] getComponents()
		{
			Component[] result = new Component[components.size()];
			components.copyInto(result);
			return result;
		}

		public virtual LayoutManager getLayout() => layout;

		public virtual void setLayout(LayoutManager mgr) => layout = mgr;

		public virtual Insets getInsets() => new Insets(0, 0, 0, 0);
	}
}
