using System;

namespace Eve.Uebertragung.EuBp
{
  /// <summary>The request id of an EuBP sending: "EUBP-" and the id of the sending in the database.</summary>
  public static class EuBpRequestId
  {
    const string Prefix = "EUBP-";

    public static bool TryParse(string requestId, out int transmissionId)
    {
      transmissionId = 0;
      return requestId != null
        && requestId.StartsWith(Prefix, StringComparison.OrdinalIgnoreCase)
        && int.TryParse(requestId.Substring(Prefix.Length), out transmissionId);
    }
  }
}
