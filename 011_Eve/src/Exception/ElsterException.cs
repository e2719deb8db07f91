namespace Eve.Exception
{
  /// <summary>A fault that ELSTER reported for a sending.</summary>
  public class ElsterException : EveException
  {
    public ElsterException(string message) : base(message) { }

    public ElsterException(string message, System.Exception innerException) : base(message, innerException) { }
  }
}
