// Stand-in for java.awt.Rectangle (AWT, which does not run here): a location and size.
namespace java.awt
{
	[System.Serializable]
	public class Rectangle : java.lang.Object, Shape, java.io.Serializable.__Interface
	{
		public int x;
		public int y;
		public int width;
		public int height;

		public Rectangle()
		{
		}

		public Rectangle(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Rectangle(int width, int height)
			: this(0, 0, width, height)
		{
		}

		public Rectangle(Point p, Dimension d)
			: this(p.x, p.y, d.width, d.height)
		{
		}

		public Rectangle(Rectangle r)
			: this(r.x, r.y, r.width, r.height)
		{
		}

		public virtual double getX() => x;

		public virtual double getY() => y;

		public virtual double getWidth() => width;

		public virtual double getHeight() => height;

		public virtual Point getLocation() => new Point(x, y);

		public virtual Dimension getSize() => new Dimension(width, height);

		public virtual Rectangle getBounds() => new Rectangle(this);

		public virtual void setBounds(int x, int y, int width, int height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public virtual void setLocation(int x, int y)
		{
			this.x = x;
			this.y = y;
		}

		public virtual void setSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		public virtual bool contains(int px, int py) => width > 0 && height > 0 && px >= x && py >= y && px < x + width && py < y + height;

		public virtual bool contains(Point p) => contains(p.x, p.y);

		public virtual bool intersects(Rectangle r) => r.width > 0 && r.height > 0 && width > 0 && height > 0 && r.x < x + width && r.y < y + height && x < r.x + r.width && y < r.y + r.height;

		/// <summary>
		/// AWT returns a copy of the other rectangle when this one has a negative width or height,
		/// and clamps sums that overflow; this stub always takes the plain min and max of the
		/// edges, e.g. (0,0,10,10) with (5,5,10,10) gives (0,0,15,15).
		/// </summary>
		public virtual Rectangle union(Rectangle r)
		{
			int x1 = System.Math.Min(x, r.x), y1 = System.Math.Min(y, r.y);
			int x2 = System.Math.Max(x + width, r.x + r.width), y2 = System.Math.Max(y + height, r.y + r.height);
			return new Rectangle(x1, y1, x2 - x1, y2 - y1);
		}

		public virtual void translate(int dx, int dy)
		{
			x += dx;
			y += dy;
		}

		public override bool equals(object obj) => obj is Rectangle r && r.x == x && r.y == y && r.width == width && r.height == height;

		public override int hashCode() => ((x * 31 + y) * 31 + width) * 31 + height;

		public override string toString() => getClass().getName() + "[x=" + x + ",y=" + y + ",width=" + width + ",height=" + height + "]";
	}
}
