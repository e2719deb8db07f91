// Stand-in for java.lang.LinkageError (IKVM is not served).
namespace java.lang
{
    public class LinkageError : java.lang.Error
    {
        public LinkageError() { }
        public LinkageError(string message) : base(message) { }
        public LinkageError(string message, global::System.Exception cause) : base(message, cause) { }
        /// <summary>
        /// Java's LinkageError has no constructor taking only a cause.
        /// </summary>
        public LinkageError(global::System.Exception cause) : base(cause) { }
    }
}
