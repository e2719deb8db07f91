// Stand-in for java.awt.Cursor (AWT, which does not run here): the predefined mouse cursors by type.
namespace java.awt
{
	[System.Serializable]
	public class Cursor : java.lang.Object, java.io.Serializable.__Interface
	{
		public const int DEFAULT_CURSOR = 0;
		public const int NW_RESIZE_CURSOR = 6;
		public const int S_RESIZE_CURSOR = 9;
		public const int E_RESIZE_CURSOR = 11;

		private readonly int type;

		public Cursor(int type)
		{
			this.type = type;
		}

		public virtual int getType() => type;

		public static Cursor getPredefinedCursor(int type) => new Cursor(type);

		public static Cursor getDefaultCursor() => new Cursor(DEFAULT_CURSOR);

		public override bool equals(object obj) => obj is Cursor c && c.type == type;

		public override int hashCode() => type;
	}
}
