// Stand-in for javax.script.ScriptEngineManager (Java class library): finds the JavaScript engine, which is the
// served Jint interpreter.
namespace javax.script
{
	public class ScriptEngineManager : java.lang.Object
	{
		public virtual ScriptEngine getEngineByName(string shortName)
		{
			switch (shortName == null ? "" : shortName.ToLowerInvariant())
			{
				case "javascript":
				case "js":
				case "ecmascript":
				case "nashorn":
				case "rhino":
					return new ScriptEngine();
				default:
					return null;
			}
		}
	}
}
