// Stand-in for javax.script.ScriptException (Java class library): an error in a script.
namespace javax.script
{
	public class ScriptException : java.lang.Exception
	{
		public ScriptException(string message) : base(message) { }
	}
}
