// Stand-in for java.lang.System (Java class library): standard streams, exit, properties and clocks.
namespace java.lang
{
	public static class System
	{
		public static java.io.PrintStream @out = new java.io.PrintStream(global::System.Console.Out);

		public static java.io.PrintStream err = new java.io.PrintStream(global::System.Console.Error);

		public static void setOut(java.io.PrintStream stream)
		{
			@out = stream;
		}

		public static void setErr(java.io.PrintStream stream)
		{
			err = stream;
		}

		private static readonly global::System.Collections.Generic.Dictionary<string, string> properties = new global::System.Collections.Generic.Dictionary<string, string>
		{
			["file.separator"] = global::System.IO.Path.DirectorySeparatorChar.ToString(),
			["path.separator"] = global::System.IO.Path.PathSeparator.ToString(),
			["line.separator"] = global::System.Environment.NewLine,
			["user.dir"] = global::System.Environment.CurrentDirectory,
			["user.home"] = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile),
			["user.name"] = global::System.Environment.UserName,
			["java.io.tmpdir"] = global::System.IO.Path.GetTempPath(),
			["os.name"] = global::System.Runtime.InteropServices.RuntimeInformation.OSDescription,
			["file.encoding"] = "UTF-8",
		};

		private static readonly global::System.Diagnostics.Stopwatch clock = global::System.Diagnostics.Stopwatch.StartNew();

		/// <summary>Ends the process with the given exit code, as Java's System.exit does.</summary>
		public static void exit(int status)
		{
			@out.flush();
			err.flush();
			global::System.Environment.Exit(status);
		}

		public static string getProperty(string key)
		{
			lock (properties)
			{
				// An empty key gives null in this stub, unlike Java, which throws
				// IllegalArgumentException; a null key throws ArgumentNullException here rather
				// than Java's NullPointerException.
				return properties.TryGetValue(key, out string value) ? value : null;
			}
		}

		public static string getProperty(string key, string def)
		{
			return getProperty(key) ?? def;
		}

		public static string setProperty(string key, string value)
		{
			lock (properties)
			{
				string old = getProperty(key);
				// A null value is stored in this stub, unlike Java, which throws
				// NullPointerException.
				properties[key] = value;
				return old;
			}
		}

		public static string getenv(string name)
		{
			return global::System.Environment.GetEnvironmentVariable(name);
		}

		public static string lineSeparator()
		{
			return global::System.Environment.NewLine;
		}

		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}

		public static long nanoTime()
		{
			return (long)(clock.ElapsedTicks * (1e9 / global::System.Diagnostics.Stopwatch.Frequency));
		}

		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			IKVM.Runtime.ByteCodeHelper.arraycopy(src, srcPos, dest, destPos, length);
		}

		public static int identityHashCode(object obj)
		{
			return obj == null ? 0 : global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
		}
	}
}
