// Stand-in for java.awt.Point (AWT, which does not run here): an x/y location.
namespace java.awt
{
	[System.Serializable]
	public class Point : java.lang.Object, java.io.Serializable.__Interface
	{
		public int x;
		public int y;

		public Point()
		{
		}

		public Point(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public Point(Point p)
			: this(p.x, p.y)
		{
		}

		public virtual double getX() => x;

		public virtual double getY() => y;

		public virtual Point getLocation() => new Point(x, y);

		public virtual void setLocation(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public virtual void setLocation(double x, double y)
		{
			this.x = (int)System.Math.Floor(x + 0.5);
			this.y = (int)System.Math.Floor(y + 0.5);
		}

		public virtual void setLocation(Point p) => setLocation(p.x, p.y);

		public virtual void translate(int dx, int dy)
		{
			x += dx;
			y += dy;
		}

		public override bool equals(object obj) => obj is Point p && p.x == x && p.y == y;

		/// <summary>
		/// AWT's hash mixes the bits of the coordinates taken as doubles; this stub uses x*31+y,
		/// e.g. (1,2) gives 33.
		/// </summary>
		public override int hashCode() => x * 31 + y;

		public override string toString() => getClass().getName() + "[x=" + x + ",y=" + y + "]";
	}
}
