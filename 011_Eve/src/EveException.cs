namespace Eve
{
  /// <summary>A fault of the transfer library.</summary>
  public class EveException : System.Exception
  {
    public EveException(string message) : base(message) { }

    public EveException(string message, System.Exception innerException) : base(message, innerException) { }
  }
}
