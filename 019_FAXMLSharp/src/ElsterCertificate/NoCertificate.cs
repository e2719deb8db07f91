/*
 * Acts as a certificate provider that can only encrypt. It holds an encryption certificate and
 * reports no signature certificate. Every hashing, signing or decryption call throws
 * NotSupportedException.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace FAXMLSharp.ElsterCertificate
{
  public class NoCertificate : IElsterCertificate
  {
    System.Security.Cryptography.X509Certificates.X509Certificate2 _encryptionCertificate;

    /// <summary>
    /// Each parameterless construction generates a fresh self-signed 2048-bit certificate with
    /// fixed placeholder subject fields and country DE.
    /// </summary>
    public NoCertificate()
      : this(FAXMLSharp.Util.CreateTemporaryCertificate("a", "b", "c", "d", "e", "DE"))
    {
    }
    public NoCertificate(System.Security.Cryptography.X509Certificates.X509Certificate2 encryptionCertificate)
    {
      _encryptionCertificate = encryptionCertificate;
    }

    public System.Security.Cryptography.X509Certificates.X509Certificate2 SignatureCertificate
    {
      // Always null, so callers must not expect a signing key from this provider.
      get { return null;}
    }

    public System.Security.Cryptography.X509Certificates.X509Certificate2 EncryptionCertificate
    {
      get { return _encryptionCertificate; }
    }

    public byte[] ComputeRsaHash(byte[] data)
    {
      throw new NotSupportedException();
    }

    public byte[] ComputeRsaSha1(byte[] data)
    {
      throw new NotSupportedException();
    }

    public byte[] DecryptRsa(byte[] encryptedData)
    {
      throw new NotSupportedException();
    }

    public void Dispose()
    {
    }
  }
}
