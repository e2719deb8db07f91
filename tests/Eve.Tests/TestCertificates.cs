using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

/// <summary>Keys, certificates (self-signed), PKCS#12, PKCS#7 answers and encrypted PEM keys made with BouncyCastle for the tests.</summary>
static class TestCertificates
{
  static readonly SecureRandom Random = new SecureRandom();

  public static SecureString Pwd(string text) => new NetworkCredential(string.Empty, text).SecurePassword;

  public static AsymmetricCipherKeyPair NewKey()
  {
    var generator = new RsaKeyPairGenerator();
    generator.Init(new KeyGenerationParameters(Random, 1024));
    return generator.GenerateKeyPair();
  }

  /// <summary>A certificate of the key, valid from yesterday for a year, e.g. subject "CN=Firma,OU=BN12345678,O=ITSG".</summary>
  public static X509Certificate Certificate(AsymmetricCipherKeyPair key, string subject)
  {
    var generator = new X509V3CertificateGenerator();
    generator.SetSerialNumber(BigInteger.ProbablePrime(64, Random));
    generator.SetIssuerDN(new X509Name(subject));
    generator.SetSubjectDN(new X509Name(subject));
    generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
    generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
    generator.SetPublicKey(key.Public);
    return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", key.Private, Random));
  }

  /// <summary>A PKCS#12 file of the key and certificate under the password.</summary>
  public static byte[] P12(AsymmetricCipherKeyPair key, X509Certificate certificate, string password)
  {
    var store = new Pkcs12StoreBuilder().Build();
    store.SetKeyEntry("key", new AsymmetricKeyEntry(key.Private), new[] { new X509CertificateEntry(certificate) });
    using (var stream = new MemoryStream())
    {
      store.Save(stream, password.ToCharArray(), Random);
      return stream.ToArray();
    }
  }

  /// <summary>A certification answer: PKCS#7 holding only certificates.</summary>
  public static byte[] P7C(params X509Certificate[] certificates)
  {
    var generator = new CmsSignedDataGenerator();
    generator.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(certificates.ToList())));
    return generator.Generate(new CmsProcessableByteArray(new byte[0]), false).GetEncoded();
  }

  /// <summary>The private key as PEM, encrypted with the password as a certificate request keeps it (CertStoreKey).</summary>
  public static byte[] PemKey(AsymmetricCipherKeyPair key, string password)
  {
    var writer = new StringWriter();
    new PemWriter(writer).WriteObject(key.Private, "des-ede3-cbc", password.ToCharArray(), Random);
    return System.Text.Encoding.ASCII.GetBytes(writer.ToString());
  }
}
