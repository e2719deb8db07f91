// Stand-in for the eXTra standard library (not served): the transport answer of an eXTra server: the ids and report flags
// in its header, the packages (each with its own ids, flags and data) in its body.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ExtraStandard
{
  [XmlRoot(Namespace = ExtraUtilities.Namespace)]
  public class TransportResponse
  {
    public TransportResponseHeader TransportHeader { get; set; }
    [XmlArrayItem("Package")] public List<Package> TransportBody { get; set; }
  }

  public class Package
  {
    public TransportResponseHeader PackageHeader { get; set; }
    public string ReceiverID { get; set; }
    public byte[] Data { get; set; }
  }

  public class TransportResponseHeader
  {
    public RequestDetails RequestDetails { get; set; }
    public ResponseDetails ResponseDetails { get; set; }
  }

  public class RequestDetails
  {
    public ClassifiableId RequestID { get; set; }
    public string Procedure { get; set; }
    public string DataType { get; set; }
  }

  public class ResponseDetails
  {
    public ClassifiableId ResponseID { get; set; }
    [XmlArrayItem("Flag")] public List<ExtraFlag> Report { get; set; }
  }

  public class ClassifiableId
  {
    [XmlText] public string Value { get; set; }
  }
}
