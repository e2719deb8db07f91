// Stand-in for java.awt.event.MouseEvent (AWT, which does not run here): position and clicks of a mouse event.
namespace java.awt.@event
{
	[System.Serializable]
	public class MouseEvent : InputEvent
	{
		public const int MOUSE_CLICKED = 500;
		public const int MOUSE_PRESSED = 501;
		public const int MOUSE_RELEASED = 502;

		private int x;
		private int y;
		private readonly int clickCount;
		private readonly bool popupTrigger;

		public MouseEvent(java.awt.Component source, int id, long when, int modifiers, int x, int y, int clickCount, bool popupTrigger)
			: base(source, id, when, modifiers)
		{
			this.x = x;
			this.y = y;
			this.clickCount = clickCount;
			this.popupTrigger = popupTrigger;
		}

		public virtual int getX() => x;

		public virtual int getY() => y;

		public virtual java.awt.Point getPoint() => new java.awt.Point(x, y);

		/// <summary>
		/// Asks the component's screen position at each call; Java's MouseEvent fixes that position
		/// when the event is made.
		/// </summary>
		public virtual java.awt.Point getLocationOnScreen()
		{
			java.awt.Point p = getComponent().getLocationOnScreen();
			return new java.awt.Point(p.x + x, p.y + y);
		}

		public virtual int getClickCount() => clickCount;

		public virtual bool isPopupTrigger() => popupTrigger;
	}
}
