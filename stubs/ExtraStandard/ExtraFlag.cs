// Stand-in for the eXTra standard library (not served): a report flag of an eXTra message (code, text, weight).
using System.Xml.Serialization;

namespace ExtraStandard
{
  public class ExtraFlag
  {
    [XmlAttribute] public string Code { get; set; }
    [XmlText] public string Text { get; set; }
    [XmlAttribute] public ExtraFlagWeight Weight { get; set; }
  }
}
