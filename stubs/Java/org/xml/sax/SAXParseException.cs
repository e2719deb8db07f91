// Stand-in for org.xml.sax.SAXParseException (Java class library): a parse error with its position.
namespace org.xml.sax
{
	public class SAXParseException : SAXException
	{
		private readonly string publicId, systemId;
		private readonly int lineNumber = -1, columnNumber = -1;

		public SAXParseException(string message, Locator locator) : base(message)
		{
			if (locator != null)
			{
				publicId = locator.getPublicId(); systemId = locator.getSystemId();
				lineNumber = locator.getLineNumber(); columnNumber = locator.getColumnNumber();
			}
		}

		public SAXParseException(string message, string publicId, string systemId, int lineNumber, int columnNumber) : base(message)
		{
			this.publicId = publicId; this.systemId = systemId; this.lineNumber = lineNumber; this.columnNumber = columnNumber;
		}

		public SAXParseException(string message, string publicId, string systemId, int lineNumber, int columnNumber, global::System.Exception e) : base(message, e)
		{
			this.publicId = publicId; this.systemId = systemId; this.lineNumber = lineNumber; this.columnNumber = columnNumber;
		}

		public virtual string getPublicId() => publicId;
		public virtual string getSystemId() => systemId;
		public virtual int getLineNumber() => lineNumber;
		public virtual int getColumnNumber() => columnNumber;

		public override string toString()
		{
			var sb = new global::System.Text.StringBuilder(GetType().FullName);
			string m = getLocalizedMessage();
			if (publicId != null) sb.Append("publicId: ").Append(publicId);
			if (systemId != null) sb.Append("; systemId: ").Append(systemId);
			if (lineNumber != -1) sb.Append("; lineNumber: ").Append(lineNumber);
			if (columnNumber != -1) sb.Append("; columnNumber: ").Append(columnNumber);
			if (m != null) sb.Append("; ").Append(m);
			return sb.ToString();
		}
	}
}
