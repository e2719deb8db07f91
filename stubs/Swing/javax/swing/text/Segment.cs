// Stand-in for javax.swing.text.Segment (Swing, which does not run here): a window on a char array.
namespace javax.swing.text
{
	public class Segment : java.lang.Object
	{
		public char[] array;
		public int offset;
		public int count;

		public Segment()
		{
		}

		public Segment(char[] array, int offset, int count)
		{
			this.array = array;
			this.offset = offset;
			this.count = count;
		}

		public override string toString() => array == null ? "" : new string(array, offset, count);
	}
}
