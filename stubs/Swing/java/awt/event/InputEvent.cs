// Stand-in for java.awt.event.InputEvent (AWT, which does not run here): time and modifier keys of an input event.
namespace java.awt.@event
{
	[System.Serializable]
	public abstract class InputEvent : ComponentEvent
	{
		public const int CTRL_MASK = 2;

		private readonly long when;
		private readonly int modifiers;

		internal InputEvent(java.awt.Component source, int id, long when, int modifiers)
			: base(source, id)
		{
			this.when = when;
			this.modifiers = modifiers;
		}

		public virtual long getWhen() => when;

		public virtual int getModifiers() => modifiers;

		public virtual bool isControlDown() => (modifiers & CTRL_MASK) != 0;
	}
}
