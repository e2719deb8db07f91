// Stand-in for java.awt.Insets (AWT, which does not run here): the four border widths of a container.
namespace java.awt
{
	[System.Serializable]
	public class Insets : java.lang.Object, java.lang.Cloneable, java.io.Serializable.__Interface
	{
		public int top;
		public int left;
		public int bottom;
		public int right;

		public Insets(int top, int left, int bottom, int right)
		{
			this.top = top;
			this.left = left;
			this.bottom = bottom;
			this.right = right;
		}

		public override bool equals(object obj) => obj is Insets i && i.top == top && i.left == left && i.bottom == bottom && i.right == right;

		public override int hashCode() => ((top * 31 + left) * 31 + bottom) * 31 + right;

		public override string toString() => getClass().getName() + "[top=" + top + ",left=" + left + ",bottom=" + bottom + ",right=" + right + "]";
	}
}
