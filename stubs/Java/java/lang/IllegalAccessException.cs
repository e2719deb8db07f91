// Stand-in for java.lang.IllegalAccessException (IKVM is not served).
namespace java.lang
{
    public class IllegalAccessException : java.lang.ReflectiveOperationException
    {
        public IllegalAccessException() { }
        public IllegalAccessException(string message) : base(message) { }
        /// <summary>
        /// Java's class has no constructors taking a cause.
        /// </summary>
        public IllegalAccessException(string message, global::System.Exception cause) : base(message, cause) { }
        public IllegalAccessException(global::System.Exception cause) : base(cause) { }
    }
}
