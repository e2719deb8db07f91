// Stand-in for java.lang.AbstractStringBuilder (Java class library): the shared body of StringBuilder
// and StringBuffer over a .NET StringBuilder; values are appended as Java's String.valueOf writes them.
namespace java.lang
{
	public abstract class AbstractStringBuilder<TSelf> : Object, CharSequence where TSelf : AbstractStringBuilder<TSelf>
	{
		internal readonly global::System.Text.StringBuilder value;

		protected AbstractStringBuilder(string str)
		{
			value = new global::System.Text.StringBuilder(str);
		}

		private TSelf self => (TSelf)this;

		public TSelf append(string str)
		{
			value.Append(str ?? "null");
			return self;
		}

		public TSelf append(object obj)
		{
			value.Append(String.valueOf(obj));
			return self;
		}

		public TSelf append(char c)
		{
			value.Append(c);
			return self;
		}

		public TSelf append(int i)
		{
			value.Append(String.valueOf(i));
			return self;
		}

		public TSelf append(long l)
		{
			value.Append(String.valueOf(l));
			return self;
		}

		public TSelf append(bool b)
		{
			value.Append(String.valueOf(b));
			return self;
		}

		public TSelf append(double d)
		{
			value.Append(Double.toString(d));
			return self;
		}

		public TSelf append(float f)
		{
			// The float is widened and printed as a double, so 0.1f appends "0.10000000149011612",
			// where Java's Float.toString gives "0.1".
			value.Append(Double.toString(f));
			return self;
		}

		public TSelf append(char[] str)
		{
			// A null array appends nothing here, where Java throws NullPointerException.
			value.Append(str);
			return self;
		}

		public TSelf append(char[] str, int offset, int len)
		{
			value.Append(str, offset, len);
			return self;
		}

		public TSelf insert(int offset, string str)
		{
			checkIndex(offset, value.Length);
			value.Insert(offset, str ?? "null");
			return self;
		}

		public TSelf insert(int offset, object obj)
		{
			return insert(offset, String.valueOf(obj));
		}

		public TSelf insert(int offset, char c)
		{
			return insert(offset, c.ToString());
		}

		public TSelf insert(int offset, int i)
		{
			return insert(offset, String.valueOf(i));
		}

		public TSelf delete(int start, int end)
		{
			end = global::System.Math.Min(end, value.Length);
			if (start < 0 || start > end)
			{
				throw new StringIndexOutOfBoundsException("start " + start + ", end " + end + ", length " + value.Length);
			}
			value.Remove(start, end - start);
			return self;
		}

		public TSelf deleteCharAt(int index)
		{
			checkIndex(index, value.Length - 1);
			value.Remove(index, 1);
			return self;
		}

		public TSelf replace(int start, int end, string str)
		{
			delete(start, end);
			// A null str deletes the range and inserts nothing here, where Java throws
			// NullPointerException.
			value.Insert(start, str);
			return self;
		}

		public TSelf reverse()
		{
			// Surrogate pairs are reversed char by char and so end up swapped, while Java keeps
			// each pair in order.
			char[] chars = value.ToString().ToCharArray();
			global::System.Array.Reverse(chars);
			value.Clear().Append(chars);
			return self;
		}

		public int length()
		{
			return value.Length;
		}

		public char charAt(int index)
		{
			checkIndex(index, value.Length - 1);
			return value[index];
		}

		public void setCharAt(int index, char c)
		{
			checkIndex(index, value.Length - 1);
			value[index] = c;
		}

		public void setLength(int newLength)
		{
			if (newLength < 0)
			{
				throw new StringIndexOutOfBoundsException(newLength);
			}
			if (newLength < value.Length)
			{
				value.Length = newLength;
			}
			else
			{
				value.Append('\0', newLength - value.Length);
			}
		}

		public int indexOf(string str)
		{
			return String.instancehelper_indexOf(value.ToString(), str);
		}

		public int indexOf(string str, int from)
		{
			return String.instancehelper_indexOf(value.ToString(), str, from);
		}

		public int lastIndexOf(string str)
		{
			return String.instancehelper_lastIndexOf(value.ToString(), str);
		}

		public string substring(int start)
		{
			return String.instancehelper_substring(value.ToString(), start);
		}

		public string substring(int start, int end)
		{
			return String.instancehelper_substring(value.ToString(), start, end);
		}

		public CharSequence subSequence(int start, int end)
		{
			// Gives a new StringBuilder holding a copy of the range, where Java gives a String.
			return new StringBuilder(substring(start, end));
		}

		public override string toString()
		{
			return value.ToString();
		}

		private static void checkIndex(int index, int max)
		{
			if (index < 0 || index > max)
			{
				throw new StringIndexOutOfBoundsException(index);
			}
		}
	}
}
