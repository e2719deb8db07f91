using System;
using System.Net;

namespace Quanedex.Common.OSTC.V2
{
  /// <summary>Where the trust center's certificate service (OSTC v2) is reached: the settings of Quanedex.ini.</summary>
  public static class OstcConfig
  {
    /// <summary>The setting Oluemp.OstcServerUriV2; null when it is not set.</summary>
    public static Uri ServerUriV2 => string.IsNullOrEmpty(DConfiguration.OluempOstcServerUriV2) ? null : new Uri(DConfiguration.OluempOstcServerUriV2);

    public static NetworkCredential CredentialsV2 => DConfiguration.OluempOstcCredentialsV2;
  }
}
