// Stand-in for java.util.Random (IKVM is not served): Java's 48-bit linear congruential generator, so a seed gives
// the same sequence as in Java.
namespace java.util
{
    public class Random : global::java.lang.Object
    {
        /// <summary>
        /// Updated without the atomic compare-and-set Java's Random uses for calls from several
        /// threads.
        /// </summary>
        private long seed;
        private static long uniquifier = 8682522807148012L;

        public Random() : this(System.Threading.Interlocked.Increment(ref uniquifier) ^ System.Diagnostics.Stopwatch.GetTimestamp()) { }
        public Random(long seed) { setSeed(seed); }

        /// <summary>
        /// Java's setSeed also drops a cached second Gaussian; here it stays, so the next
        /// nextGaussian after reseeding can return a value from before.
        /// </summary>
        public void setSeed(long s) { seed = (s ^ 0x5DEECE66DL) & ((1L << 48) - 1); }

        protected int next(int bits)
        {
            seed = unchecked(seed * 0x5DEECE66DL + 0xBL) & ((1L << 48) - 1);
            return (int)((ulong)seed >> (48 - bits));
        }

        public int nextInt() => next(32);

        public int nextInt(int bound)
        {
            if (bound <= 0) throw new global::java.lang.IllegalArgumentException("bound must be positive");
            if ((bound & -bound) == bound) return (int)((bound * (long)next(31)) >> 31);
            int bits, val;
            do { bits = next(31); val = bits % bound; } while (bits - val + (bound - 1) < 0);
            return val;
        }

        public long nextLong() => unchecked(((long)next(32) << 32) + next(32));
        public bool nextBoolean() => next(1) != 0;
        public double nextDouble() => (((long)next(26) << 27) + next(27)) * (1.0 / (1L << 53));
        private double nextNextGaussian;
        private bool haveNextNextGaussian;

        // Java's polar method: two normal draws per pair of uniform draws.
        public double nextGaussian()
        {
            if (haveNextNextGaussian)
            {
                haveNextNextGaussian = false;
                return nextNextGaussian;
            }
            double v1, v2, s;
            do
            {
                v1 = 2 * nextDouble() - 1;
                v2 = 2 * nextDouble() - 1;
                s = v1 * v1 + v2 * v2;
            } while (s >= 1 || s == 0);
            double multiplier = global::System.Math.Sqrt(-2 * global::System.Math.Log(s) / s);
            nextNextGaussian = v2 * multiplier;
            haveNextNextGaussian = true;
            return v1 * multiplier;
        }

        public float nextFloat() => next(24) / (float)(1 << 24);
    }
}
