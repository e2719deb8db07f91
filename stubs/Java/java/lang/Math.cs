// Stand-in for java.lang.Math (Java class library): the members the parts call.
namespace java.lang
{
	public static class Math
	{
		public static double ceil(double a) => global::System.Math.Ceiling(a);

		public static double floor(double a) => global::System.Math.Floor(a);

		public static int min(int a, int b) => global::System.Math.Min(a, b);

		public static int max(int a, int b) => global::System.Math.Max(a, b);

		public static int abs(int a) => global::System.Math.Abs(a);
	}
}
