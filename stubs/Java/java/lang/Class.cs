// Stand-in for java.lang.Class (Java class library): a .NET Type seen through Java's names
// (nested types with '$'); one instance per type, so classes compare by reference as in Java.
using System.Collections.Concurrent;

namespace java.lang
{
	public sealed class Class : Object
	{
		private static readonly ConcurrentDictionary<global::System.Type, Class> classes = new ConcurrentDictionary<global::System.Type, Class>();

		private readonly global::System.Type type;

		private Class(global::System.Type type)
		{
			this.type = type;
		}

		internal static Class of(global::System.Type type)
		{
			return classes.GetOrAdd(type, t => new Class(t));
		}

		internal global::System.Type netType => type;

		public static Class forName(string className)
		{
			string netName = className.Replace('$', '+');
			foreach (var assembly in global::System.AppDomain.CurrentDomain.GetAssemblies())
			{
				global::System.Type t = assembly.GetType(netName, false);
				if (t != null)
				{
					return of(t);
				}
			}
			throw new ClassNotFoundException(className);
		}

		public static Class forName(string className, ikvm.@internal.CallerID callerId)
		{
			return forName(className);
		}

		public string getName()
		{
			if (type == typeof(string))
			{
				return "java.lang.String";
			}
			return (type.FullName ?? type.Name).Replace('+', '$');
		}

		public string getSimpleName()
		{
			return type.Name;
		}

		public object newInstance()
		{
			return global::System.Activator.CreateInstance(type);
		}

		public bool isInstance(object obj)
		{
			return type.IsInstanceOfType(obj);
		}

		public bool isAssignableFrom(Class other)
		{
			return type.IsAssignableFrom(other.type);
		}

		public bool isInterface()
		{
			return type.IsInterface;
		}

		public bool desiredAssertionStatus()
		{
			return false;
		}

		// Resources are files below the program's folder: a relative name is looked up in the class's
		// package folder, a name starting with "/" from the top. Missing resources give null.
		public java.io.InputStream getResourceAsStream(string name)
		{
			string relative = name.StartsWith("/") ? name.Substring(1) : (type.Namespace ?? "").Replace('.', '/') + "/" + name;
			global::System.IO.Stream stream = type.Assembly.GetManifestResourceStream(relative);
			if (stream == null)
			{
				string path = global::System.IO.Path.Combine(global::System.AppContext.BaseDirectory, relative);
				if (!global::System.IO.File.Exists(path))
				{
					return null;
				}
				stream = global::System.IO.File.OpenRead(path);
			}
			return new java.io.InputStream.OfStream(stream);
		}

		public java.net.URL getResource(string name)
		{
			string relative = name.StartsWith("/") ? name.Substring(1) : (type.Namespace ?? "").Replace('.', '/') + "/" + name;
			string path = global::System.IO.Path.Combine(global::System.AppContext.BaseDirectory, relative);
			if (global::System.IO.File.Exists(path) || global::System.IO.Directory.Exists(path))
			{
				return new java.net.URL("file:" + global::System.IO.Path.GetFullPath(path));
			}
			return null;
		}

		public override string toString()
		{
			return (type.IsInterface ? "interface " : "class ") + getName();
		}
	}
}
