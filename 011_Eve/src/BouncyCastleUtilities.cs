using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Eve
{
  public static class BouncyCastleUtilities
  {
    /// <summary>The key pair of a .NET RSA key in BouncyCastle's form (its private part must be exportable).</summary>
    public static AsymmetricCipherKeyPair GetRsaKeyPair(RSACryptoServiceProvider rsa) => DotNetUtilities.GetRsaKeyPair(rsa);

    /// <summary>The key pair of RSA key parameters in BouncyCastle's form.</summary>
    public static AsymmetricCipherKeyPair GetRsaKeyPair(RSAParameters rsaParams) => DotNetUtilities.GetRsaKeyPair(rsaParams);

    /// <summary>The RSA private keys of a PEM text (key pairs or PKCS#8 keys), encrypted with the password; an exception when it does not open them.</summary>
    public static List<RsaPrivateCrtKeyParameters> ReadPrivateKeys(string pem, string password)
    {
      var keys = new List<RsaPrivateCrtKeyParameters>();
      var reader = new PemReader(new StringReader(pem), new PasswordFinder(password));
      for (var obj = reader.ReadObject(); obj != null; obj = reader.ReadObject())
      {
        if ((obj as AsymmetricCipherKeyPair)?.Private is RsaPrivateCrtKeyParameters pairKey)
          keys.Add(pairKey);
        else if (obj is RsaPrivateCrtKeyParameters key)
          keys.Add(key);
      }
      return keys;
    }

    /// <summary>A PKCS#12 of the certificate with its private key, under the password.</summary>
    public static byte[] CreatePkcs12(X509Certificate certificate, AsymmetricKeyParameter privateKey, string password)
    {
      var store = new Pkcs12StoreBuilder().Build();
      store.SetKeyEntry("key", new AsymmetricKeyEntry(privateKey), new[] { new X509CertificateEntry(certificate) });
      using (var stream = new MemoryStream())
      {
        store.Save(stream, password.ToCharArray(), new SecureRandom());
        return stream.ToArray();
      }
    }

    class PasswordFinder : IPasswordFinder
    {
      readonly string _password;

      public PasswordFinder(string password) => _password = password;

      public char[] GetPassword() => _password.ToCharArray();
    }
  }
}
