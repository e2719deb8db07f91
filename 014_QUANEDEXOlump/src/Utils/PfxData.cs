using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Eve;
using Eve.Crypt;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace QUANEDEX.Olump.Utils
{
  /// <summary>
  /// The certificates of a certification answer (PKCS#7, .p7c) and the PKCS#12 of a certificate with the private key
  /// of its request (PEM, encrypted with the request's password), on BouncyCastle.
  /// </summary>
  public class PfxData
  {
    /// <summary>The certificates that the PKCS#7 data holds.</summary>
    public X509Certificate2[] GetCertsFromP7C(byte[] data)
    {
      return new X509CertificateParser().ReadCertificates(data).Cast<Org.BouncyCastle.X509.X509Certificate>()
        .Select(x => new X509Certificate2(x.GetEncoded())).ToArray();
    }

    /// <summary>
    /// The certificate with the private key of the PEM key, exportable, under the password (kept in the user's key
    /// store with <paramref name="persistKeySet"/>). Whether the key fits the certificate says IsCertCryptWorking.
    /// </summary>
    public static X509Certificate2 CreatePFX(byte[] certificate, byte[] pemKey, SecureString password, bool persistKeySet)
    {
      var pwd = CertStoreDatabase.ToString(password);
      var pfx = BouncyCastleUtilities.CreatePkcs12(new X509CertificateParser().ReadCertificate(certificate),
        BouncyCastleUtilities.ReadPrivateKeys(Encoding.ASCII.GetString(pemKey), pwd).Single(), pwd);
      var flags = X509KeyStorageFlags.Exportable | (persistKeySet ? X509KeyStorageFlags.PersistKeySet : 0);
      return new X509Certificate2(pfx, password, flags);
    }

    /// <summary>True when the certificate's private key signs what its public key verifies.</summary>
    public static bool IsCertCryptWorking(X509Certificate2 cert)
    {
      try
      {
        var data = Encoding.ASCII.GetBytes(cert.Subject);
        var signature = ((RSA)cert.PrivateKey).SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        return ((RSA)cert.PublicKey.Key).VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
      }
      catch (CryptographicException)
      {
        return false;
      }
    }

    /// <summary>The RSA keys of the PEM data, decrypted with the password; an exception when it does not open them.</summary>
    public static RSAParameters[] CreateRsaParams(byte[] pemKey, SecureString password)
    {
      return BouncyCastleUtilities.ReadPrivateKeys(Encoding.ASCII.GetString(pemKey), CertStoreDatabase.ToString(password))
        .Select(DotNetUtilities.ToRSAParameters).ToArray();
    }
  }
}
