// Stand-in for java.lang.StringBuffer (Java class library): a mutable string; the work is in AbstractStringBuilder.
namespace java.lang
{
	public sealed class StringBuffer : AbstractStringBuilder<StringBuffer>
	{
		public StringBuffer()
			: base("")
		{
		}

		public StringBuffer(int capacity)
			: base("")
		{
		}

		public StringBuffer(string str)
			: base(str ?? throw new NullPointerException())
		{
		}

		public StringBuffer(CharSequence seq)
			: base(seq.toString())
		{
		}
	}
}
