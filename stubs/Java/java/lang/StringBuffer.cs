// Stand-in for java.lang.StringBuffer (Java class library): a mutable string; the work is in AbstractStringBuilder.
namespace java.lang
{
	public sealed class StringBuffer : AbstractStringBuilder<StringBuffer>
	{
		/// <summary>IKVM class-initialisation trigger that callers invoke (007 diff); nothing to do here.</summary>
		public static void __n3f1040d18b54b1c2cd1e4b5e()
		{
		}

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
