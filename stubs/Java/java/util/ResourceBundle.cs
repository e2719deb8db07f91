// Stand-in for java.util.ResourceBundle (Java class library): getBundle reads "<name>.properties"
// (dots as folders) from the program's folder, which stands for the class path; without the file
// it throws MissingResourceException as Java does.
namespace java.util
{
	public class ResourceBundle : java.lang.Object
	{
		private readonly Properties properties = new Properties();

		public static ResourceBundle getBundle(string baseName)
		{
			string path = global::System.IO.Path.Combine(global::System.AppContext.BaseDirectory, baseName.Replace('.', '/') + ".properties");
			if (!global::System.IO.File.Exists(path))
			{
				throw new MissingResourceException("Can't find bundle for base name " + baseName + ", locale " + Locale.getDefault(), baseName, "");
			}
			ResourceBundle bundle = new ResourceBundle();
			java.io.FileInputStream input = new java.io.FileInputStream(path);
			try
			{
				bundle.properties.load(input);
			}
			finally
			{
				input.close();
			}
			return bundle;
		}

		public virtual Enumeration getKeys()
		{
			return properties.keys();
		}

		public virtual string getString(string key)
		{
			string value = properties.getProperty(key);
			if (value == null)
			{
				throw new MissingResourceException("Can't find resource for bundle java.util.ResourceBundle, key " + key, "java.util.ResourceBundle", key);
			}
			return value;
		}
	}
}
