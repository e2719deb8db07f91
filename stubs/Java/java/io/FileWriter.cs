// Stand-in for java.io.FileWriter (IKVM is not served): a file written in the default charset (UTF-8).
namespace java.io
{
    public class FileWriter : OutputStreamWriter
    {
        public FileWriter(string name) : base(new FileOutputStream(name)) { }
        public FileWriter(string name, bool append) : base(new FileOutputStream(name, append)) { }
        public FileWriter(File file) : base(new FileOutputStream(file)) { }
        public FileWriter(File file, bool append) : base(new FileOutputStream(file, append)) { }
    }
}
