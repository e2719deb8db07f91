// Stand-in for java.awt.Window (AWT, which does not run here): a top-level window; showing it only
// marks it visible, so that the components in it report isShowing.
using System.Runtime.Serialization;

namespace java.awt
{
	[System.Serializable]
	public class Window : Container
	{
		private readonly Window owner;
		private bool focusableWindowState = true;

		public Window(Window owner)
		{
			this.owner = owner;
			setVisible(false);
		}

		protected Window(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override bool isShowing() => isVisible();

		public virtual void show() => setVisible(true);

		public virtual void pack()
		{
		}

		public virtual void dispose() => setVisible(false);

		public virtual void setFocusableWindowState(bool focusableWindowState) => this.focusableWindowState = focusableWindowState;

		public virtual void addWindowListener(java.awt.@event.WindowListener l) => addListener(l);
	}
}
