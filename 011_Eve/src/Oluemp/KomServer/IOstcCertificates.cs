using System.Security.Cryptography.X509Certificates;
using Quanedex.Common.OSTC;

namespace Quanedex.Oluemp.KomServer
{
  /// <summary>The ITSG client certificates of the senders.</summary>
  public interface IOstcCertificates
  {
    X509Certificate2 GetCertificate(SenderId sender);
  }
}
