// Stand-in for java.lang.NoSuchMethodException (IKVM is not served).
namespace java.lang
{
    public class NoSuchMethodException : java.lang.ReflectiveOperationException
    {
        public NoSuchMethodException() { }
        public NoSuchMethodException(string message) : base(message) { }
        /// <summary>
        /// Java's class has no constructors taking a cause.
        /// </summary>
        public NoSuchMethodException(string message, global::System.Exception cause) : base(message, cause) { }
        public NoSuchMethodException(global::System.Exception cause) : base(cause) { }
    }
}
