// Stand-in for the eXTra standard library (not served): the transport request to an eXTra server: sender, test mark,
// request id, procedure and data type in its header; the query or the response ids to acknowledge in its body.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ExtraStandard
{
  [XmlRoot(Namespace = ExtraUtilities.Namespace)]
  public class TransportRequest
  {
    public TransportRequestHeader TransportHeader { get; set; }
    public TransportRequestBody TransportBody { get; set; }
  }

  public class TransportRequestHeader
  {
    public string TestIndicator { get; set; }
    public ClassifiableId SenderID { get; set; }
    public ClassifiableId ReceiverID { get; set; }
    public RequestDetails RequestDetails { get; set; }
  }

  public class TransportRequestBody
  {
    [XmlArrayItem("ResponseID")] public List<string> Acknowledge { get; set; }
    public byte[] Data { get; set; }
  }
}
