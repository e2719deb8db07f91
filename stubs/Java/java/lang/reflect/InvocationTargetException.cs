// Stand-in for java.lang.reflect.InvocationTargetException (IKVM is not served).
namespace java.lang.reflect
{
    public class InvocationTargetException : java.lang.ReflectiveOperationException
    {
        public InvocationTargetException() { }
        /// <summary>
        /// Java's public constructors are only (target) and (target, message).
        /// </summary>
        public InvocationTargetException(string message) : base(message) { }
        public InvocationTargetException(string message, global::System.Exception cause) : base(message, cause) { }
        public InvocationTargetException(global::System.Exception cause) : base(cause) { }
        public global::System.Exception getTargetException() => getCause();
    }
}
