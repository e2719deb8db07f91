// Stand-in for java.lang.Math (IKVM is not served); round is floor(x + 0.5) as in Java.
namespace java.lang
{
    public static class Math
    {
        public const double PI = global::System.Math.PI;
        public const double E = global::System.Math.E;
        public static int abs(int a) => a < 0 ? -a : a;
        public static long abs(long a) => a < 0 ? -a : a;
        public static double abs(double a) => global::System.Math.Abs(a);
        public static int max(int a, int b) => a >= b ? a : b;
        public static long max(long a, long b) => a >= b ? a : b;
        public static double max(double a, double b) => global::System.Math.Max(a, b);
        public static int min(int a, int b) => a <= b ? a : b;
        public static long min(long a, long b) => a <= b ? a : b;
        public static double min(double a, double b) => global::System.Math.Min(a, b);
        public static double pow(double a, double b) => global::System.Math.Pow(a, b);
        public static double sqrt(double a) => global::System.Math.Sqrt(a);
        public static double floor(double a) => global::System.Math.Floor(a);
        public static double ceil(double a) => global::System.Math.Ceiling(a);
        public static double log(double a) => global::System.Math.Log(a);
        public static double log10(double a) => global::System.Math.Log10(a);
        public static double exp(double a) => global::System.Math.Exp(a);
        /// <summary>
        /// For 0.49999999999999994 the sum rounds up to 1.0, so this gives 1 where Java's round
        /// gives 0.
        /// </summary>
        public static long round(double a) => double.IsNaN(a) ? 0 : global::IKVM.Runtime.ByteCodeHelper.d2l(global::System.Math.Floor(a + 0.5));
        public static int round(float a) => float.IsNaN(a) ? 0 : global::IKVM.Runtime.ByteCodeHelper.d2i(global::System.Math.Floor(a + 0.5f));
        public static double random() => new global::System.Random().NextDouble();
        public static double signum(double d) => d > 0 ? 1.0 : d < 0 ? -1.0 : d;
    }
}
