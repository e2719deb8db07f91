using System;
using System.Collections.Generic;
using Quanedex.Entities;

namespace Eve.Uebertragung
{
  /// <summary>What a report server answered to one request, whether it is to be acknowledged and where its files are kept.</summary>
  public class EveServerFeedback : IEveServerCommunication
  {
    public string RequestId { get; set; }
    public string ResponseId { get; set; }
    public string TrackingId { get; set; }
    public string RequestBlobId { get; set; }
    public string ResponseBlobId { get; set; }
    public string QueryBlobId { get; set; }
    public bool IsAckRequired { get; set; }
    public HashSet<EveServerAcknowledgement> Acknowledgements { get; set; }
    public bool Success { get; set; }
    public string ErrorMessage { get; set; }
    public Mandant Mandant { get; set; }
    public EveMeldeDatenVerfahrensKuerzel MessageType { get; set; }
    public EveUebertragungsVerfahren TransferMethod { get; set; }
    public DateTime Timestamp { get; set; }
  }
}
