using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Eve.Util
{
  /// <summary>An XML message of an answer package, read from its data.</summary>
  public class Message
  {
    Message(XDocument document)
    {
      Document = document;
    }

    public XDocument Document { get; }

    /// <summary>Name of the root element: the kind of message.</summary>
    public string Art => Document.Root?.Name.LocalName;

    /// <summary>The elements of the message with the given local name, at any depth.</summary>
    public IEnumerable<XElement> Elements(string name) => Document.Descendants().Where(x => x.Name.LocalName == name);

    public static Message Read(byte[] data)
    {
      using (var ms = new MemoryStream(data))
      {
        return new Message(XDocument.Load(ms));
      }
    }
  }
}
