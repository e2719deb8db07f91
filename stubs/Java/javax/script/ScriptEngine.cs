// Stand-in for javax.script.ScriptEngine (Java class library): JavaScript run by the served Jint interpreter;
// results come back as Java values (java.lang.Double/Boolean, string, null for null and undefined).
using Jint;

namespace javax.script
{
	public class ScriptEngine : java.lang.Object
	{
		private readonly global::Jint.Engine engine = new global::Jint.Engine();

		/// <summary>Java's JavaScript engine gives scripts print and println on System.out (the flow test runs trace with println).</summary>
		public ScriptEngine()
		{
			engine.SetValue("print", new global::System.Action<object>(text => java.lang.System.@out.print(global::System.Convert.ToString(text, global::System.Globalization.CultureInfo.InvariantCulture))));
			engine.SetValue("println", new global::System.Action<object>(text => java.lang.System.@out.println(global::System.Convert.ToString(text, global::System.Globalization.CultureInfo.InvariantCulture))));
		}

		public virtual object eval(string script)
		{
			global::Jint.Native.JsValue result;
			try
			{
				result = engine.Evaluate(script);
			}
			catch (global::System.Exception e) when (!(e is java.lang.Throwable))
			{
				throw new ScriptException(e.Message);
			}
			return toJava(result);
		}

		public virtual object eval(java.io.Reader reader)
		{
			var text = new java.lang.StringBuffer();
			char[] buffer = new char[4096];
			int n;
			while ((n = reader.read(buffer, 0, buffer.Length)) > 0)
			{
				text.append(buffer, 0, n);
			}
			return eval(text.toString());
		}

		public virtual object get(string key) => toJava(engine.GetValue(key));

		public virtual void put(string key, object value) => engine.SetValue(key, value);

		private static object toJava(global::Jint.Native.JsValue v)
		{
			if (v == null || v.IsNull() || v.IsUndefined()) return null;
			if (v.IsNumber()) return new java.lang.Double(v.AsNumber());
			if (v.IsBoolean()) return java.lang.Boolean.valueOf(v.AsBoolean());
			if (v.IsString()) return v.AsString();
			return v.ToObject();
		}
	}
}
