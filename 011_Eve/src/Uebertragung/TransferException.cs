namespace Eve.Uebertragung
{
  /// <summary>A transfer to a report server failed.</summary>
  public class TransferException : EveException
  {
    public TransferException(string message) : base(message) { }
  }
}
