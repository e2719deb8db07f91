// Stand-in for java.lang.ReflectiveOperationException (IKVM is not served).
namespace java.lang
{
    public class ReflectiveOperationException : java.lang.Exception
    {
        public ReflectiveOperationException() { }
        public ReflectiveOperationException(string message) : base(message) { }
        public ReflectiveOperationException(string message, global::System.Exception cause) : base(message, cause) { }
        public ReflectiveOperationException(global::System.Exception cause) : base(cause) { }
    }
}
