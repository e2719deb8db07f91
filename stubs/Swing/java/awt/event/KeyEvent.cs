// Stand-in for java.awt.event.KeyEvent (AWT, which does not run here): key code and character of a key event.
namespace java.awt.@event
{
	[System.Serializable]
	public class KeyEvent : InputEvent
	{
		public const int KEY_TYPED = 400;
		public const int KEY_PRESSED = 401;
		public const int KEY_RELEASED = 402;

		private readonly int keyCode;
		private readonly char keyChar;

		public KeyEvent(java.awt.Component source, int id, long when, int modifiers, int keyCode, char keyChar)
			: base(source, id, when, modifiers)
		{
			this.keyCode = keyCode;
			this.keyChar = keyChar;
		}

		public virtual int getKeyCode() => keyCode;

		public virtual char getKeyChar() => keyChar;
	}
}
