// Stand-in for java.lang.ClassLoader (IKVM is not served): resources are files beside the program (or in the
// working directory), and classes are found by Class.forName.
namespace java.lang
{
    public class ClassLoader : Object
    {
        private static readonly ClassLoader system = new ClassLoader();

        public static ClassLoader getSystemClassLoader() => system;

        public virtual Class loadClass(string name) => Class.forName(name);

        public virtual global::java.io.InputStream getResourceAsStream(string name)
        {
            foreach (var dir in new[] { global::System.AppContext.BaseDirectory, global::System.IO.Directory.GetCurrentDirectory() })
            {
                string p = global::System.IO.Path.Combine(dir, name);
                if (global::System.IO.File.Exists(p)) return new global::java.io.FileInputStream(p);
            }
            return null;
        }

        public static global::java.io.InputStream getSystemResourceAsStream(string name) => system.getResourceAsStream(name);
    }
}
