// Stand-in for java.awt.event.ActionEvent (AWT, which does not run here).
namespace java.awt.@event
{
	[System.Serializable]
	public class ActionEvent : java.awt.AWTEvent
	{
		public const int ACTION_PERFORMED = 1001;

		private readonly string command;
		private readonly int modifiers;

		public ActionEvent(object source, int id, string command)
			: this(source, id, command, 0)
		{
		}

		public ActionEvent(object source, int id, string command, int modifiers)
			: base(source, id)
		{
			this.command = command;
			this.modifiers = modifiers;
		}

		public virtual string getActionCommand() => command;

		public virtual int getModifiers() => modifiers;
	}
}
