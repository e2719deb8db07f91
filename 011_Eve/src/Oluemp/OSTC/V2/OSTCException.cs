using System;

namespace Quanedex.Common.OSTC.V2
{
  /// <summary>The trust center refused a request or could not be reached.</summary>
  public class OSTCException : Exception
  {
    public OSTCException(string message, Exception innerException = null) : base(message, innerException)
    {
    }
  }

  /// <summary>The certificate of an application is not issued yet.</summary>
  public class OSTCZertifikatInBearbeitungException : OSTCException
  {
    public OSTCZertifikatInBearbeitungException(string message) : base(message)
    {
    }
  }
}
