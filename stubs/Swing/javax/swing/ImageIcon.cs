// Stand-in for javax.swing.ImageIcon (Swing, which does not run here): keeps where its image comes
// from; no image is decoded, so its size is 16x16 (the program's icons) and -1 where none was found.
namespace javax.swing
{
	[System.Serializable]
	public class ImageIcon : java.lang.Object, Icon, java.io.Serializable.__Interface
	{
		private readonly string description;
		private readonly bool found;

		public ImageIcon(java.net.URL location)
		{
			found = location != null;
			description = location?.ToString();
		}

		public ImageIcon(string filename)
		{
			found = filename != null && System.IO.File.Exists(filename);
			description = filename;
		}

		public virtual string getDescription() => description;

		public virtual int getIconWidth() => found ? 16 : -1;

		public virtual int getIconHeight() => found ? 16 : -1;

		public virtual void paintIcon(java.awt.Component c, java.awt.Graphics g, int x, int y)
		{
		}

		public override string toString() => description ?? base.toString();
	}
}
