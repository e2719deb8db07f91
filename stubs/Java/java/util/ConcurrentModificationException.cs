// Stand-in for java.util.ConcurrentModificationException (IKVM is not served).
namespace java.util
{
    public class ConcurrentModificationException : java.lang.RuntimeException
    {
        public ConcurrentModificationException() { }
        public ConcurrentModificationException(string message) : base(message) { }
        public ConcurrentModificationException(string message, System.Exception cause) : base(message, cause) { }
        public ConcurrentModificationException(System.Exception cause) : base(cause) { }
    }
}
