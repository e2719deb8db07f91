// Stand-in for java.lang.StringBuilder (Java class library): a mutable string; the work is in AbstractStringBuilder.
namespace java.lang
{
	public sealed class StringBuilder : AbstractStringBuilder<StringBuilder>
	{
		public StringBuilder()
			: base("")
		{
		}

		public StringBuilder(int capacity)
			: base("")
		{
		}

		public StringBuilder(string str)
			: base(str ?? throw new NullPointerException())
		{
		}

		public StringBuilder(CharSequence seq)
			: base(seq.toString())
		{
		}
	}
}
