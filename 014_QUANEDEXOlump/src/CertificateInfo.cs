using System;
using System.Security.Cryptography.X509Certificates;

namespace QUANEDEX.Olump
{
  /// <summary>A sender's certificate with the span of its validity.</summary>
  public class CertificateInfo
  {
    public CertificateInfo(X509Certificate2 certificate)
    {
      Certificate = certificate;
    }

    public X509Certificate2 Certificate { get; }
    public DateTime StartDatum => Certificate.NotBefore;
    public DateTime EndDatum => Certificate.NotAfter;
  }
}
