// Stand-in for java.awt.Font (AWT, which does not run here): a font's name, style and point size.
namespace java.awt
{
	[System.Serializable]
	public class Font : java.lang.Object, java.io.Serializable.__Interface
	{
		public const int PLAIN = 0;
		public const int BOLD = 1;
		public const int ITALIC = 2;

		protected string name;
		protected int style;
		protected int size;

		public Font(string name, int style, int size)
		{
			this.name = name ?? "Default";
			this.style = (style & ~3) == 0 ? style : 0;
			this.size = size;
		}

		public virtual string getName() => name;

		public virtual string getFontName() => name;

		public virtual int getStyle() => style;

		public virtual int getSize() => size;

		public virtual Font deriveFont(int style) => new Font(name, style, size);

		/// <summary>
		/// The size is rounded to a whole point here, e.g. 10.4f gives 10, while AWT keeps the
		/// fractional size.
		/// </summary>
		public virtual Font deriveFont(float size) => new Font(name, style, (int)(size + 0.5f));

		public override bool equals(object obj) => obj is Font f && f.name == name && f.style == style && f.size == size;

		public override int hashCode() => name.GetHashCode() ^ style ^ size;

		public override string toString() => getClass().getName() + "[family=" + name + ",name=" + name + ",style=" + (style == 0 ? "plain" : style == 1 ? "bold" : style == 2 ? "italic" : "bolditalic") + ",size=" + size + "]";
	}
}
