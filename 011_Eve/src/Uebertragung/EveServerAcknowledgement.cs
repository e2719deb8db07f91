namespace Eve.Uebertragung
{
  /// <summary>A receipt for an answer that the server may then drop.</summary>
  public class EveServerAcknowledgement : IEveServerCommunication
  {
    public string RequestId { get; set; }
    public string ResponseId { get; set; }
  }
}
