/*
 * Describes the header block of an ELSTER transfer for XmlSerializer. A TransferHeaderCType holds
 * the routing and processing data and nests an EmpfaengerCType and a DateiCType, while the enums
 * fix the values the schema allows. Members with an XmlEnum name are written under that name and
 * the others under their own. XmlSchemaUtilities.GetXmlEnumValue maps such text back to a member,
 * so reading and writing use the same names.
 */
using System;
using System.Xml.Serialization;

namespace Quanedex.Elster.Basis
{
  /// <summary>
  /// TransferHeader (version 8) of an ELSTER document, in the form of the ELSTER schema: Verfahren, DatenArt, Vorgang,
  /// Testmerker, Empfaenger, HerstellerID, DatenLieferant, Datei and VersionClient, in schema order.
  /// </summary>
  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public class TransferHeaderCType
  {
    public VerfahrenSType Verfahren { get; set; }

    public DatenArtSType DatenArt { get; set; }

    public VorgangSType Vorgang { get; set; }

    public TestmerkerSType Testmerker { get; set; }

    /// <summary>
    /// XmlSerializer writes Testmerker only while this is true; left false, the element is left out
    /// even though Testmerker still holds Item000000000 by default.
    /// </summary>
    [XmlIgnore]
    public bool TestmerkerSpecified { get; set; }

    public EmpfaengerCType Empfaenger { get; set; }

    public string HerstellerID { get; set; }

    public string DatenLieferant { get; set; }

    public DateiCType Datei { get; set; }

    public string VersionClient { get; set; }

    /// <summary>
    /// Written as the version attribute of the header element; a null value leaves the attribute
    /// out.
    /// </summary>
    [XmlAttribute]
    public string version { get; set; }
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public class DateiCType
  {
    public VerschluesselungSType Verschluesselung { get; set; }

    public KompressionSType Kompression { get; set; }

    public string DatenGroesse { get; set; }

    public string TransportSchluessel { get; set; }
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public class EmpfaengerCType
  {
    /// <summary>
    /// Each of these two enums has a single member, so an Empfaenger always serialises with id L
    /// and Ziel CS.
    /// </summary>
    [XmlAttribute]
    public EmpfaengerCTypeID id { get; set; }

    public BundeslandSType Ziel { get; set; }
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum VerfahrenSType
  {
    ElsterAnmeldung,
    ElsterLohn,
    ElsterLohn2,
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum DatenArtSType
  {
    LStA,
    LStB,
    ElsterLohn2,
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum VorgangSType
  {
    /// <summary>
    /// C# names can't contain hyphens, so XmlEnum carries the schema text;
    /// GetXmlEnumValue("send-Auth") finds sendAuth through this attribute.
    /// </summary>
    [XmlEnum("send-Auth")]
    sendAuth,
    [XmlEnum("send-Sig")]
    sendSig,
    [XmlEnum("send-NoSig")]
    sendNoSig,
    [XmlEnum("send-Auth-Offline")]
    sendAuthOffline,
    [XmlEnum("send-Sig-Offline")]
    sendSigOffline,
    [XmlEnum("send-NoSig-Offline")]
    sendNoSigOffline,
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum TestmerkerSType
  {
    [XmlEnum("000000000")]
    Item000000000,
    [XmlEnum("700000004")]
    Item700000004,
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum EmpfaengerCTypeID
  {
    L,
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum BundeslandSType
  {
    CS,
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum VerschluesselungSType
  {
    /// <summary>
    /// Item is written as PKCS#7v1.5 while none keeps its own name; an empty string passed to
    /// GetXmlEnumValue yields Item, the member with value 0.
    /// </summary>
    [XmlEnum("PKCS#7v1.5")]
    Item,
    none,
  }

  [Serializable]
  [XmlType(Namespace = "http://www.elster.de/2002/XMLSchema")]
  public enum KompressionSType
  {
    GZIP,
  }
}
