namespace Eve.Exception
{
  /// <summary>A certificate entry of a sender cannot be read or used (wrong password, no fitting key).</summary>
  public class CertStoreException : EveException
  {
    public CertStoreException(string message) : base(message) { }

    public CertStoreException(string message, System.Exception innerException) : base(message, innerException) { }
  }
}
