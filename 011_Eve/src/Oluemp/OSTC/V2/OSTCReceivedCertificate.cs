namespace Quanedex.Common.OSTC.V2
{
  /// <summary>The certificate that the trust center issued for an application.</summary>
  public class OSTCReceivedCertificate
  {
    /// <summary>The certificate with the application's private key (PKCS#12, protected with the application's password).</summary>
    public byte[] CertificatePfx { get; set; }

    /// <summary>The certificate (DER).</summary>
    public byte[] Certificate { get; set; }

    /// <summary>The certificates of the trust center that issued it (PKCS#7, certificates only).</summary>
    public byte[] CertificateChain { get; set; }
  }
}
