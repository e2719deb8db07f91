// Stand-in for java.io.LineNumberReader (Java class library): a BufferedReader that counts the lines read.
namespace java.io
{
	public class LineNumberReader : BufferedReader
	{
		private int lineNumber;

		public LineNumberReader(Reader input)
			: base(input)
		{
		}

		public override string readLine()
		{
			string line = base.readLine();
			if (line != null)
			{
				lineNumber++;
			}
			return line;
		}

		public virtual int getLineNumber()
		{
			return lineNumber;
		}
	}
}
