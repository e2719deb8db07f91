// Stand-in for java.awt.Color (AWT, which does not run here): an sRGB colour value with alpha.
namespace java.awt
{
	[System.Serializable]
	public class Color : java.lang.Object, java.io.Serializable.__Interface
	{
		public static readonly Color white = new Color(255, 255, 255);
		public static readonly Color WHITE = white;
		public static readonly Color lightGray = new Color(192, 192, 192);
		public static readonly Color gray = new Color(128, 128, 128);
		public static readonly Color black = new Color(0, 0, 0);
		public static readonly Color BLACK = black;
		public static readonly Color red = new Color(255, 0, 0);
		public static readonly Color orange = new Color(255, 200, 0);
		public static readonly Color yellow = new Color(255, 255, 0);
		public static readonly Color green = new Color(0, 255, 0);
		public static readonly Color blue = new Color(0, 0, 255);

		private readonly int value;

		public Color(int r, int g, int b)
			: this(r, g, b, 255)
		{
		}

		public Color(int r, int g, int b, int a)
		{
			if ((r | g | b | a) < 0 || r > 255 || g > 255 || b > 255 || a > 255)
			{
				// The message here names no component. AWT's message adds the names of those out
				// of range, such as Red.
				throw new java.lang.IllegalArgumentException("Color parameter outside of expected range");
			}
			value = (a << 24) | (r << 16) | (g << 8) | b;
		}

		public Color(int rgb)
		{
			value = unchecked((int)0xff000000) | rgb;
		}

		public virtual int getRed() => (value >> 16) & 0xFF;

		public virtual int getGreen() => (value >> 8) & 0xFF;

		public virtual int getBlue() => value & 0xFF;

		public virtual int getAlpha() => (value >> 24) & 0xFF;

		public virtual int getRGB() => value;

		public virtual Color brighter()
		{
			int r = getRed(), g = getGreen(), b = getBlue();
			int i = (int)(1.0 / (1.0 - 0.7));
			if (r == 0 && g == 0 && b == 0)
			{
				return new Color(i, i, i, getAlpha());
			}
			if (r > 0 && r < i) r = i;
			if (g > 0 && g < i) g = i;
			if (b > 0 && b < i) b = i;
			return new Color(System.Math.Min((int)(r / 0.7), 255), System.Math.Min((int)(g / 0.7), 255), System.Math.Min((int)(b / 0.7), 255), getAlpha());
		}

		public virtual Color darker() => new Color(System.Math.Max((int)(getRed() * 0.7), 0), System.Math.Max((int)(getGreen() * 0.7), 0), System.Math.Max((int)(getBlue() * 0.7), 0), getAlpha());

		// Hue, saturation and brightness from 0 to 1 to an RGB colour.
		public static Color getHSBColor(float h, float s, float b)
		{
			int r = 0, g = 0, bl = 0;
			if (s == 0)
			{
				r = g = bl = (int)(b * 255.0f + 0.5f);
			}
			else
			{
				float hh = (h - (float)System.Math.Floor(h)) * 6.0f;
				float f = hh - (float)System.Math.Floor(hh);
				float p = b * (1.0f - s), q = b * (1.0f - s * f), t = b * (1.0f - (s * (1.0f - f)));
				switch ((int)hh)
				{
					case 0: r = (int)(b * 255.0f + 0.5f); g = (int)(t * 255.0f + 0.5f); bl = (int)(p * 255.0f + 0.5f); break;
					case 1: r = (int)(q * 255.0f + 0.5f); g = (int)(b * 255.0f + 0.5f); bl = (int)(p * 255.0f + 0.5f); break;
					case 2: r = (int)(p * 255.0f + 0.5f); g = (int)(b * 255.0f + 0.5f); bl = (int)(t * 255.0f + 0.5f); break;
					case 3: r = (int)(p * 255.0f + 0.5f); g = (int)(q * 255.0f + 0.5f); bl = (int)(b * 255.0f + 0.5f); break;
					case 4: r = (int)(t * 255.0f + 0.5f); g = (int)(p * 255.0f + 0.5f); bl = (int)(b * 255.0f + 0.5f); break;
					case 5: r = (int)(b * 255.0f + 0.5f); g = (int)(p * 255.0f + 0.5f); bl = (int)(q * 255.0f + 0.5f); break;
				}
			}
			return new Color(r, g, bl);
		}

		public override bool equals(object obj) => obj is Color c && c.getRGB() == value;

		public override int hashCode() => value;

		public override bool Equals(object obj) => equals(obj);

		public override int GetHashCode() => value;

		public override string toString() => getClass().getName() + "[r=" + getRed() + ",g=" + getGreen() + ",b=" + getBlue() + "]";
	}
}
