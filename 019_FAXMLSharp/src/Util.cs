/*
 * Certificate helpers built on .NET and BouncyCastle. They convert a SecureString to text, and
 * create a self-signed RSA certificate joined to its private key through an in-memory PKCS#12
 * blob. They read the current user's personal store and filter certificates by key usage, falling
 * back to those with no key-usage extension. They also read embedded resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace FAXMLSharp
{
  public static class Util
  {
    /// <summary>
    /// Null yields an empty string. The unmanaged BSTR copy is zeroed and freed in finally even if
    /// conversion throws, but the returned managed string remains in memory.
    /// </summary>
    internal static string ToUnencryptedString(this SecureString value)
    {
      if (value == null)
      {
        return String.Empty;
      }

      IntPtr passwordPointer = Marshal.SecureStringToBSTR(value);
      try
      {
        return Marshal.PtrToStringBSTR(passwordPointer);
      }
      finally
      {
        Marshal.ZeroFreeBSTR(passwordPointer);
      }
    }

    /// <summary>
    /// Puts one key entry with its certificate chain into a new PKCS#12 store and serializes it
    /// under keyPwd. A null keyPwd becomes an empty password through ToUnencryptedString.
    /// </summary>
    private static byte[] LinkPrivateKeyToCert(X509Certificate bcCert, AsymmetricCipherKeyPair rsaKeyPair, SecureString keyPwd)
    {
      Pkcs12Store store = new Pkcs12StoreBuilder().Build();
      store.SetKeyEntry(String.Empty, new AsymmetricKeyEntry(rsaKeyPair.Private), new[]  { new X509CertificateEntry(bcCert) });

      using (var data = new System.IO.MemoryStream())
      {
        // Randomness for the PKCS#12 encryption comes from the Windows CryptoAPI generator wrapped
        // in BouncyCastle's SecureRandom.
        store.Save(data, keyPwd.ToUnencryptedString().ToCharArray(), new SecureRandom(new CryptoApiRandomGenerator()));
        return data.ToArray();
      }
    }

    /// <summary>
    /// Converts the .NET certificate and RSA key to BouncyCastle types and builds the PKCS#12
    /// bytes. It then loads them back as an X509Certificate2 with the private key attached, marked
    /// exportable and with its key set persisted.
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Certificate2 LinkPrivateKeyToCert(System.Security.Cryptography.X509Certificates.X509Certificate2 cert, System.Security.Cryptography.RSACryptoServiceProvider rsa, SecureString keyPwd)
    {
      Pkcs12Store store = new Pkcs12StoreBuilder().Build();
      var rsaKeyPair = DotNetUtilities.GetRsaKeyPair(rsa);

      return new System.Security.Cryptography.X509Certificates.X509Certificate2(LinkPrivateKeyToCert(DotNetUtilities.FromX509Certificate(cert), rsaKeyPair, keyPwd), keyPwd, System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable | System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.PersistKeySet);
    }

    /// <summary>
    /// Creates a certificate valid from January 1 of the current year to 23:59:59 on December 31 of
    /// the next year. The serial number is the start date formatted yyyyMMdd, so it always ends in
    /// 0101. It is then reloaded with its private key attached.
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Certificate2 CreateTemporaryCertificate(string name, string email, string producerId, string producerVersion, string locality, string country)
    {
      System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider(2048); // 2048 = ELSTER key length
      var kp = DotNetUtilities.GetRsaKeyPair(rsa);

      X509V3CertificateGenerator certGen = new X509V3CertificateGenerator();

      DateTime now = DateTime.Now;

      // serial number: start date as yyyyMMdd
      certGen.SetNotAfter(new DateTime(now.Year + 1, 12, 31, 23, 59, 59));
      DateTime beginDate = new DateTime(now.Year, 1, 1); // valid from beginning of the year
      certGen.SetNotBefore(beginDate);
      certGen.SetSerialNumber(new Org.BouncyCastle.Math.BigInteger(String.Format("{0:yyyyMMdd}", beginDate)));
      // The arguments are joined unescaped into the DN string, so a comma or equals sign inside
      // one changes how X509Name splits the name.
      Org.BouncyCastle.Asn1.X509.X509Name subjectDN = new Org.BouncyCastle.Asn1.X509.X509Name("CN=" + name + ", O=" + producerId + ", OU=" + producerVersion + ", L=" + locality + ", C=" + country);
      certGen.SetSubjectDN(subjectDN);
      // Issuer equals subject and the certificate is signed with its own private key, which makes
      // it self-signed.
      certGen.SetIssuerDN(subjectDN);
      certGen.SetSignatureAlgorithm("MD5withRSA");
      certGen.SetPublicKey(kp.Public);
      var bcCert = certGen.Generate(kp.Private);

      // Round-trips through DER bytes to get a .NET certificate, then attaches the same RSA key
      // with a null password.
      return LinkPrivateKeyToCert(new System.Security.Cryptography.X509Certificates.X509Certificate2(bcCert.GetEncoded()), rsa, null);
    }

    /// <summary>
    /// Opens the current user's personal store only if it already exists. The caller owns the
    /// returned store and must close it.
    /// </summary>
    public static System.Security.Cryptography.X509Certificates.X509Store OpenDefaultCertStore()
    {
      var store = new System.Security.Cryptography.X509Certificates.X509Store(System.Security.Cryptography.X509Certificates.StoreName.My, System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
      store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.OpenExistingOnly);
      return store;
    }

    /// <summary>
    /// Each access opens the store and copies its certificates into a list. The filtered result is
    /// fully built before finally closes the store.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> UserSignatureCertificates
    {
      get
      {
        var store = OpenDefaultCertStore();
        try
        {
          return GetSignatureCertificates(store.Certificates.Cast<System.Security.Cryptography.X509Certificates.X509Certificate2>().ToList());
        }
        finally
        {
          store.Close();
        }
      }
    }

    /// <summary>
    /// Same pattern as UserSignatureCertificates, filtered for encryption usage.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> UserEncryptionCertificates
    {
      get
      {
        var store = OpenDefaultCertStore();
        try
        {
          return GetEncryptionCertificates(store.Certificates.Cast<System.Security.Cryptography.X509Certificates.X509Certificate2>().ToList());
        }
        finally
        {
          store.Close();
        }
      }
    }

    /// <summary>
    /// Keeps certificates that carry no key-usage extension at all, and by default only those with
    /// a private key.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> GetCertificatesWithoutUsage(System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> certs, bool privateKeyRequired = true)
    {
      var source = certs;
      if (privateKeyRequired)
      {
        source = source.Where(x => x.HasPrivateKey);
      }
      return source.Select(item => new
      {
        item,
        extensions = item.Extensions.OfType<System.Security.Cryptography.X509Certificates.X509Extension>()
          .Where(x => x is System.Security.Cryptography.X509Certificates.X509KeyUsageExtension)
          .Cast<System.Security.Cryptography.X509Certificates.X509KeyUsageExtension>().ToList()
      })
        .Where(e => e.extensions.Count == 0) // only without key usage extensions
        .Select(e => e.item).ToList();
    }

    /// <summary>
    /// Keeps certificates with at least one key-usage extension sharing any bit with usageFlags.
    /// For example, DataEncipherment|KeyEncipherment matches a certificate marked only
    /// KeyEncipherment. Certificates without the extension never match here.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> GetCertificatesForUsage(System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> certs, System.Security.Cryptography.X509Certificates.X509KeyUsageFlags usageFlags, bool privateKeyRequired = true)
    {
      var source = certs;
      if (privateKeyRequired)
      {
        source = source.Where(x => x.HasPrivateKey);
      }
      return source.Select(item => new
      {
        item,
        extensions = item.Extensions.OfType<System.Security.Cryptography.X509Certificates.X509Extension>()
          .Where(x => x is System.Security.Cryptography.X509Certificates.X509KeyUsageExtension)
          .Cast<System.Security.Cryptography.X509Certificates.X509KeyUsageExtension>().ToList()
      })
        .Where(e => e.extensions.Where(@extension => (@extension.KeyUsages & usageFlags) != 0).Count() != 0) // only certain aspects
        .Select(e => e.item).ToList();
    }

    public static System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> GetEncryptionCertificates(System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> certs, bool privateKeyRequired = true)
    {
      // Generic encryption is a combination of DataEncipherment and KeyEncipherment
      var encql = GetCertificatesForUsage(certs, System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.DataEncipherment | System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.KeyEncipherment, privateKeyRequired);

      // add certificates which have no key usage attribute
      List<System.Security.Cryptography.X509Certificates.X509Certificate2> enc = encql.ToList();

      // The fallback applies only when no certificate matched by usage, so usage-marked and
      // unmarked certificates are never mixed in one result.
      if (enc.Count == 0)
      {
        enc = GetCertificatesWithoutUsage(certs, privateKeyRequired).ToList();
      }

      return enc;
    }

    public static System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> GetSignatureCertificates(System.Collections.Generic.IEnumerable<System.Security.Cryptography.X509Certificates.X509Certificate2> certs, bool privateKeyRequired = true)
    {
      var sigq = GetCertificatesForUsage(certs, System.Security.Cryptography.X509Certificates.X509KeyUsageFlags.DigitalSignature, privateKeyRequired);

      // add certificates which have no key usage attribute
      List<System.Security.Cryptography.X509Certificates.X509Certificate2> sig = sigq.ToList();

      // Same all-or-fallback rule as for encryption certificates.
      if (sig.Count == 0)
      {
        sig = GetCertificatesWithoutUsage(certs, privateKeyRequired).ToList();
      }

      return sig;
    }

    /// <summary>
    /// Reads the named embedded resource of this assembly into a byte array with a single Read
    /// call, then disposes the stream.
    /// </summary>
    internal static byte[] GetResourceData(string resouceName)
    {
      using (var stream = typeof(Util).Assembly.GetManifestResourceStream(resouceName))
      {
        var data = new byte[stream.Length];
        stream.Read(data, 0, (int)stream.Length);
        return data;
      }
    }
  }
}
