// Stand-in for java.io.BufferedReader (Java class library): reads lines ended by \n, \r or \r\n.
namespace java.io
{
	public class BufferedReader : Reader
	{
		private readonly Reader input;

		private int pushedBack = -2;

		public BufferedReader(Reader input)
		{
			this.input = input;
		}

		/// <summary>
		/// Unbuffered: each call reads the wrapped Reader, unlike Java.
		/// </summary>
		public override int read()
		{
			if (pushedBack != -2)
			{
				int c = pushedBack;
				pushedBack = -2;
				return c;
			}
			return input.read();
		}

		public virtual string readLine()
		{
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			int c = read();
			if (c == -1)
			{
				return null;
			}
			while (c != -1 && c != '\n' && c != '\r')
			{
				sb.Append((char)c);
				c = read();
			}
			if (c == '\r')
			{
				int next = read();
				if (next != '\n')
				{
					pushedBack = next;
				}
			}
			return sb.ToString();
		}

		public override void close()
		{
			input.close();
		}
	}
}
