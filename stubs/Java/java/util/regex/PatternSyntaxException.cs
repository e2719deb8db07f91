// Stand-in for java.util.regex.PatternSyntaxException (IKVM is not served).
namespace java.util.regex
{
    public class PatternSyntaxException : global::java.lang.IllegalArgumentException
    {
        public PatternSyntaxException(string message) : base(message) { }
    }
}
