namespace Quanedex.Entities
{
  /// <summary>
  /// A certificate entry of a sender (table EVE_CERT_STORE): a certificate request with its key and PKCS#10, or a
  /// certificate with its PKCS#12, chain and the stored form of their password; its kind (CertStoreType) and status.
  /// </summary>
  public class EveCertStore
  {
    public virtual int CertStoreId { get; set; }
    public virtual AbsenderOnlineversand Absender { get; set; }
    public virtual string CertStoreBn { get; set; }
    public virtual string CertStoreType { get; set; }
    public virtual EveCertStoreStatus Status { get; set; }
    public virtual byte[] CertStoreBlob { get; set; }
    public virtual byte[] CertStoreKey { get; set; }
    public virtual byte[] CertStoreCert { get; set; }
    public virtual byte[] CertStoreChain { get; set; }
    public virtual byte[] CertStoreP10 { get; set; }
    public virtual string CertStorePwd { get; set; }
    public virtual string CertStoreRequestId { get; set; }
  }
}
