// Stand-in for java.lang.InstantiationException (IKVM is not served).
namespace java.lang
{
    public class InstantiationException : java.lang.ReflectiveOperationException
    {
        public InstantiationException() { }
        public InstantiationException(string message) : base(message) { }
        /// <summary>
        /// Java's class has no constructors taking a cause.
        /// </summary>
        public InstantiationException(string message, global::System.Exception cause) : base(message, cause) { }
        public InstantiationException(global::System.Exception cause) : base(cause) { }
    }
}
