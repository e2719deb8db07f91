// Stand-in for the eXTra standard library (not served): namespace and encoding of eXTra messages, reading of report
// flags, and the (de)serialisation of messages.
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace ExtraStandard
{
  public static class ExtraUtilities
  {
    public const string Namespace = "http://www.extra-standard.de/namespace/components/1";

    public static Encoding DefaultExtraEncoding { get; } = new UTF8Encoding(false);

    public static bool IsError(ExtraFlagWeight weight) => weight == ExtraFlagWeight.Error;

    public static byte[] Serialize<T>(T message)
    {
      using (var ms = new MemoryStream())
      {
        using (var writer = new StreamWriter(ms, DefaultExtraEncoding))
          new XmlSerializer(typeof(T)).Serialize(writer, message);
        return ms.ToArray();
      }
    }

    public static T Deserialize<T>(byte[] data)
    {
      using (var ms = new MemoryStream(data))
        return (T)new XmlSerializer(typeof(T)).Deserialize(ms);
    }

    public static string AsErrorMessage(this ExtraFlag flag) => $"{flag.Code}: {flag.Text}";
  }
}
