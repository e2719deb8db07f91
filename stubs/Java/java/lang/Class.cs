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

		/// <summary>
		/// Failures come as .NET exceptions from Activator, such as MissingMethodException when
		/// there is no public no-argument constructor, not as Java's InstantiationException.
		/// </summary>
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

		/// <summary>
		/// The initialize flag and the loader are ignored and no static initializer is run, whereas
		/// Java loads through the given loader and initializes the class when initialize is true.
		/// </summary>
		public static Class forName(string className, bool initialize, ClassLoader loader, ikvm.@internal.CallerID callerId)
		{
			return forName(className);
		}

		public object newInstance(ikvm.@internal.CallerID callerId)
		{
			return newInstance();
		}

		public ClassLoader getClassLoader(ikvm.@internal.CallerID callerId)
		{
			return getClassLoader();
		}

		public java.lang.reflect.Method[] getMethods(ikvm.@internal.CallerID callerId)
		{
			return getMethods();
		}

		// IKVM code hands a .NET type where Java had a class literal.
		public static implicit operator Class(global::System.Type type)
		{
			return type == null ? null : of(type);
		}

		/// <summary>
		/// Always the system loader in this stub, whereas Java gives null for classes of the
		/// bootstrap loader, such as String.
		/// </summary>
		public ClassLoader getClassLoader()
		{
			return ClassLoader.getSystemClassLoader();
		}

		private static global::System.Type[] netTypes(Class[] types)
		{
			return types == null ? global::System.Type.EmptyTypes : global::System.Array.ConvertAll(types, c => c.type);
		}

		public java.lang.reflect.Method getMethod(string name, Class[] parameterTypes, ikvm.@internal.CallerID callerId)
		{
			global::System.Reflection.MethodInfo m = type.GetMethod(name, netTypes(parameterTypes));
			if (m == null)
			{
				throw new NoSuchMethodException(getName() + "." + name);
			}
			return new java.lang.reflect.Method(m);
		}

		public java.lang.reflect.Method[] getMethods()
		{
			return global::System.Array.ConvertAll(type.GetMethods(), m => new java.lang.reflect.Method(m));
		}

		public java.lang.reflect.Method[] getDeclaredMethods()
		{
			var flags = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Static | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly;
			return global::System.Array.ConvertAll(type.GetMethods(flags), m => new java.lang.reflect.Method(m));
		}

		public java.lang.reflect.Constructor getConstructor(Class[] parameterTypes, ikvm.@internal.CallerID callerId)
		{
			global::System.Reflection.ConstructorInfo c = type.GetConstructor(netTypes(parameterTypes));
			if (c == null)
			{
				throw new NoSuchMethodException(getName() + ".<init>");
			}
			return new java.lang.reflect.Constructor(c);
		}

		/// <summary>
		/// Always false here, whereas in Java the answer follows the JVM's assertion settings.
		/// </summary>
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
