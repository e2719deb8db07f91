// Stand-in for java.io.FileReader (Java class library): a file read in the default charset (UTF-8).
namespace java.io
{
	public class FileReader : InputStreamReader
	{
		public FileReader(string name) : base(new FileInputStream(name), "UTF-8") { }
		public FileReader(File file) : base(new FileInputStream(file), "UTF-8") { }
	}
}
