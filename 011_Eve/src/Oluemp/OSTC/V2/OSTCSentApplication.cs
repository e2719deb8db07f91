namespace Quanedex.Common.OSTC.V2
{
  /// <summary>An application for a certificate as it was sent to the trust center.</summary>
  public class OSTCSentApplication
  {
    /// <summary>The number the trust center gave the application.</summary>
    public string OrderId { get; set; }

    /// <summary>The PKCS#10 request (DER).</summary>
    public byte[] CertificateRequest { get; set; }

    /// <summary>The request's private key (PEM, encrypted with Password).</summary>
    public string PrivateKey { get; set; }

    public string Password { get; set; }

    /// <summary>The hash of the request's public key (OSTCUtils.CalculatePublicKeyHash) that an order carries.</summary>
    public string Hash { get; set; }
  }
}
