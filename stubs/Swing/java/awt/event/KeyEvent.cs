// Stand-in for java.awt.event.KeyEvent (AWT, which does not run here): key code and character of a key event.
namespace java.awt.@event
{
	[System.Serializable]
	public class KeyEvent : InputEvent
	{
		public const int KEY_TYPED = 400;
		public const int KEY_PRESSED = 401;
		public const int KEY_RELEASED = 402;
		public const int VK_ENTER = 10;
		public const int VK_BACK_SPACE = 8;
		public const int VK_TAB = 9;
		public const int VK_ESCAPE = 27;
		public const int VK_SPACE = 32;
		public const int VK_PAGE_UP = 33;
		public const int VK_PAGE_DOWN = 34;
		public const int VK_END = 35;
		public const int VK_HOME = 36;
		public const int VK_LEFT = 37;
		public const int VK_UP = 38;
		public const int VK_RIGHT = 39;
		public const int VK_DOWN = 40;
		public const int VK_DELETE = 127;
		public const int VK_F = 70;
		public const int VK_F3 = 114;
		public const char CHAR_UNDEFINED = '\uffff';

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
