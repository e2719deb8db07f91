/*
 * Defines the numeric type codes 1 to 7 and a matching table of lowercase names.
 */
namespace de.melsavan.pleditor.generator.meta
{
	internal class ILTypes : java.lang.Object
	{
		public const int REAL = 1;
		public const int STRING = 2;
		public const int DATE = 3;
		public const int TIME = 4;
		public const int INTEGER = 5;
		public const int CATEGORY = 6;
		public const int BOOL = 7;
		public const int LAST = 7;
		/// <summary>
		/// The table is zero-based, so a code's name is at index code minus one: INTEGER (5) reads
		/// TYPE_NAMES[4], "integer".
		/// </summary>
		public static string[] TYPE_NAMES;

		static ILTypes()
		{
			TYPE_NAMES = new string[]
			{
				"real",
				"string",
				"date",
				"time",
				"integer",
				"category",
				"bool"
			};
		}

		public ILTypes()
		{
		}
	}
}
