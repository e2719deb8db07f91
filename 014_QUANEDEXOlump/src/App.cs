using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Eve;
using Eve.Crypt;
using Eve.Exception;
using Quanedex.Entities;

namespace QUANEDEX.Olump
{
  /// <summary>The module's access to the program's services: Eve, the transfer library; the senders' certificates.</summary>
  internal static class App
  {
    public static EveMain Eve => EveMain.StaticInstance;

    /// <summary>The certificate of a certificate entry (its PKCS#12 with the stored password); null for none or one without PKCS#12.</summary>
    public static CertificateInfo GetCertInfo(EveCertStore entry)
    {
      if (entry?.CertStoreBlob == null)
        return null;
      return GetCertInfo(entry.Absender, entry.CertStoreBlob, CertStoreDatabase.DecryptPassword(entry.CertStorePwd));
    }

    /// <summary>
    /// The sender's certificate in a PKCS#12 (the one whose subject holds OU=BN); a CertStoreException when the
    /// password does not open it or it holds no such certificate.
    /// </summary>
    public static CertificateInfo GetCertInfo(AbsenderOnlineversand sender, byte[] blob, SecureString password)
    {
      var certificates = new X509Certificate2Collection();
      try
      {
        certificates.Import(blob, CertStoreDatabase.ToString(password), X509KeyStorageFlags.Exportable);
      }
      catch (CryptographicException ex)
      {
        throw new CertStoreException($"Das Zertifikat von {sender?.Name1} kann nicht geöffnet werden: {ex.Message}", ex);
      }
      var certificate = certificates.Cast<X509Certificate2>().FirstOrDefault(x => x.Subject.Contains("OU=BN"));
      if (certificate == null)
        throw new CertStoreException($"Das Zertifikat von {sender?.Name1} ist kein ITSG-Zertifikat (OU=BN fehlt).");
      return new CertificateInfo(certificate);
    }
  }
}
