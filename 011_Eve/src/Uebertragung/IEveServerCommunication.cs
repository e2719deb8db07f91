namespace Eve.Uebertragung
{
  /// <summary>An exchange with a report server, named by its request and response ids.</summary>
  public interface IEveServerCommunication
  {
    string RequestId { get; }
    string ResponseId { get; }
  }
}
