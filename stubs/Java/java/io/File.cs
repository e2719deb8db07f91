// Stand-in for java.io.File (Java class library): a path name with Java's normalising, naming and
// file-system queries, done with System.IO.
using IO = global::System.IO;

namespace java.io
{
	public class File : java.lang.Object, java.lang.Comparable
	{
		public static readonly char separatorChar = IO.Path.DirectorySeparatorChar;

		public static readonly string separator = separatorChar.ToString();

		public static readonly char pathSeparatorChar = IO.Path.PathSeparator;

		public static readonly string pathSeparator = pathSeparatorChar.ToString();

		private readonly string path;

		public File(string pathname)
		{
			if (pathname == null)
			{
				throw new java.lang.NullPointerException();
			}
			path = normalize(pathname);
		}

		public File(string parent, string child)
		{
			if (child == null)
			{
				throw new java.lang.NullPointerException();
			}
			path = parent == null ? normalize(child) : join(normalize(parent), normalize(child));
		}

		public File(File parent, string child)
			: this(parent?.path, child)
		{
		}

		// Java drops repeated and trailing separators; "/" stays.
		private static string normalize(string p)
		{
			p = p.Replace('/', separatorChar);
			var sb = new global::System.Text.StringBuilder(p.Length);
			foreach (char c in p)
			{
				if (c != separatorChar || sb.Length == 0 || sb[sb.Length - 1] != separatorChar)
				{
					sb.Append(c);
				}
			}
			if (sb.Length > 1 && sb[sb.Length - 1] == separatorChar)
			{
				sb.Length--;
			}
			return sb.ToString();
		}

		private static string join(string parent, string child)
		{
			if (parent.Length == 0)
			{
				return separator + child.TrimStart(separatorChar);
			}
			return parent.EndsWith(separator) ? parent + child.TrimStart(separatorChar) : parent + separator + child.TrimStart(separatorChar);
		}

		public string getPath()
		{
			return path;
		}

		public string getName()
		{
			return path.Substring(path.LastIndexOf(separatorChar) + 1);
		}

		public string getParent()
		{
			int index = path.LastIndexOf(separatorChar);
			if (index < 0)
			{
				return null;
			}
			return index == 0 ? (path.Length > 1 ? separator : null) : path.Substring(0, index);
		}

		public File getParentFile()
		{
			string parent = getParent();
			return parent == null ? null : new File(parent);
		}

		public bool isAbsolute()
		{
			return IO.Path.IsPathRooted(path);
		}

		public string getAbsolutePath()
		{
			return isAbsolute() ? path : join(java.lang.System.getProperty("user.dir"), path);
		}

		public File getAbsoluteFile()
		{
			return new File(getAbsolutePath());
		}

		/// <summary>
		/// GetFullPath does not resolve symbolic links, unlike Java's canonical path on Unix.
		/// </summary>
		public string getCanonicalPath()
		{
			return IO.Path.GetFullPath(getAbsolutePath());
		}

		public File getCanonicalFile()
		{
			return new File(getCanonicalPath());
		}

		public bool exists()
		{
			return IO.File.Exists(path) || IO.Directory.Exists(path);
		}

		public bool isDirectory()
		{
			return IO.Directory.Exists(path);
		}

		public bool isFile()
		{
			return IO.File.Exists(path);
		}

		public bool isHidden()
		{
			// Java on Unix: a name starting with a dot.
			return getName().StartsWith(".");
		}

		/// <summary>
		/// Only existence is checked; Java also checks read permission, so an unreadable file gives
		/// true here.
		/// </summary>
		public bool canRead()
		{
			return exists();
		}

		public long length()
		{
			return isFile() ? new IO.FileInfo(path).Length : 0L;
		}

		public long lastModified()
		{
			return exists() ? new global::System.DateTimeOffset(IO.File.GetLastWriteTimeUtc(path)).ToUnixTimeMilliseconds() : 0L;
		}

		public string[] list()
		{
			if (!isDirectory())
			{
				return null;
			}
			string[] entries = IO.Directory.GetFileSystemEntries(path.Length == 0 ? "." : path);
			for (int i = 0; i < entries.Length; i++)
			{
				entries[i] = IO.Path.GetFileName(entries[i]);
			}
			return entries;
		}

		public string[] list(FilenameFilter filter)
		{
			string[] names = list();
			if (names == null || filter == null)
			{
				return names;
			}
			return global::System.Array.FindAll(names, n => filter.accept(this, n));
		}

		public File[] listFiles(FilenameFilter filter)
		{
			string[] names = list(filter);
			return names == null ? null : global::System.Array.ConvertAll(names, n => new File(this, n));
		}

		public File[] listFiles(FileFilter filter)
		{
			File[] files = listFiles();
			return files == null || filter == null ? files : global::System.Array.FindAll(files, f => filter.accept(f));
		}

		public File[] listFiles()
		{
			string[] names = list();
			if (names == null)
			{
				return null;
			}
			File[] files = new File[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				files[i] = new File(this, names[i]);
			}
			return files;
		}

		public bool mkdir()
		{
			if (exists() || getParentFile() != null && !getParentFile().isDirectory())
			{
				return false;
			}
			IO.Directory.CreateDirectory(path);
			return true;
		}

		public bool mkdirs()
		{
			if (exists())
			{
				return false;
			}
			// If part of the path is an existing file, CreateDirectory throws IOException, where
			// Java's mkdirs returns false.
			IO.Directory.CreateDirectory(path);
			return true;
		}

		public bool createNewFile()
		{
			if (exists())
			{
				return false;
			}
			try
			{
				// Only IOException becomes Java's IOException; UnauthorizedAccessException escapes
				// as a .NET exception, where Java throws IOException.
				IO.File.Create(path).Dispose();
				return true;
			}
			catch (IO.IOException e)
			{
				throw new IOException(e.Message);
			}
		}

		public bool delete()
		{
			try
			{
				if (IO.File.Exists(path))
				{
					IO.File.Delete(path);
					return true;
				}
				if (IO.Directory.Exists(path))
				{
					IO.Directory.Delete(path);
					return true;
				}
			}
			catch (global::System.Exception e) when (e is IO.IOException || e is global::System.UnauthorizedAccessException)
			{
			}
			return false;
		}

		public bool renameTo(File dest)
		{
			try
			{
				if (isDirectory())
				{
					IO.Directory.Move(path, dest.path);
				}
				else
				{
					// File.Move fails when dest exists, giving false, while Java on Unix replaces
					// that file.
					IO.File.Move(path, dest.path);
				}
				return true;
			}
			catch (global::System.Exception e) when (e is IO.IOException || e is global::System.UnauthorizedAccessException)
			{
				return false;
			}
		}

		public int compareTo(object other)
		{
			return java.lang.String.instancehelper_compareTo(path, ((File)other).path);
		}

		public override bool equals(object obj)
		{
			return obj is File other && other.path == path;
		}

		public override int hashCode()
		{
			return java.lang.String.instancehelper_hashCode(path) ^ 1234321;
		}

		public override string toString()
		{
			return path;
		}
	}
}
