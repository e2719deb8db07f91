// Stand-in for java.lang.Short (IKVM is not served): the boxed short with Java's parse (decimal digits and sign only,
// NumberFormatException otherwise) and text forms.
namespace java.lang
{
    public sealed class Short : Number, Comparable
    {
        public const short MIN_VALUE = short.MinValue;
        public const short MAX_VALUE = short.MaxValue;
        private readonly short value;

        public Short(short value) { this.value = value; }
        public Short(string s) { value = parseShort(s); }

        public static short parseShort(string s) => parseShort(s, 10);
        public static short parseShort(string s, int radix)
        {
            if (s == null) throw new NumberFormatException("null");
            long r = Long.parseLong(s, radix);
            if (r < MIN_VALUE || r > MAX_VALUE) throw new NumberFormatException("Value out of range. Value:\"" + s + "\" Radix:" + radix);
            return (short)r;
        }
        /// <summary>
        /// Makes a new object on each call; Java caches -128 to 127.
        /// </summary>
        public static Short valueOf(short v) => new Short(v);
        public static Short valueOf(string s) => new Short(parseShort(s));
        public static string toString(short v) => v.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
        /// <summary>
        /// Gives only -1, 0 or 1; Java's Short.compare gives a minus b, with the same sign.
        /// </summary>
        public static int compare(short a, short b) => a < b ? -1 : a == b ? 0 : 1;

        public override int intValue() => (int)value;
        public override long longValue() => value;
        public override double doubleValue() => value;
        public override short shortValue() => (short)value;
        public int compareTo(object o) => compare(value, ((Short)o).value);
        public override bool equals(object o) => o is Short x && x.value == value;
        public override int hashCode() => value;
        public override string toString() => toString(value);
    }
}
