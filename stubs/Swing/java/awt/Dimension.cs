// Stand-in for java.awt.Dimension (AWT, which does not run here): a width and height.
namespace java.awt
{
	[System.Serializable]
	public class Dimension : java.lang.Object, java.io.Serializable.__Interface
	{
		public int width;
		public int height;

		public Dimension()
		{
		}

		public Dimension(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public Dimension(Dimension d)
			: this(d.width, d.height)
		{
		}

		public virtual double getWidth() => width;

		public virtual double getHeight() => height;

		public virtual void setSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public virtual void setSize(double width, double height)
		{
			this.width = (int)System.Math.Ceiling(width);
			this.height = (int)System.Math.Ceiling(height);
		}

		public virtual Dimension getSize() => new Dimension(width, height);

		public override bool equals(object obj) => obj is Dimension d && d.width == width && d.height == height;

		/// <summary>
		/// AWT hashes as s*(s+1)/2 + width with s = width + height, so hash values here differ from
		/// AWT's.
		/// </summary>
		public override int hashCode() => width * 31 + height;

		public override string toString() => getClass().getName() + "[width=" + width + ",height=" + height + "]";
	}
}
