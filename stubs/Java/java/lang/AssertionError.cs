// Stand-in for java.lang.AssertionError (Java class library): a failed assert.
namespace java.lang
{
	public class AssertionError : Error
	{
		public AssertionError()
		{
		}

		public AssertionError(object detail)
			: base(String.valueOf(detail), detail as global::System.Exception)
		{
		}
	}
}
