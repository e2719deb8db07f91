// Stand-in for java.lang.SecurityException (IKVM is not served).
namespace java.lang
{
    public class SecurityException : java.lang.RuntimeException
    {
        public SecurityException() { }
        public SecurityException(string message) : base(message) { }
        public SecurityException(string message, global::System.Exception cause) : base(message, cause) { }
        public SecurityException(global::System.Exception cause) : base(cause) { }
    }
}
