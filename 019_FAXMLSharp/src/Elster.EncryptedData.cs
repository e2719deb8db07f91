/*
 * Decrypts the encrypted part of a server answer, taken from the second element of the root
 * sequence. The IV comes from the parameters of the content-encryption algorithm and the key is
 * the transport key. Triple DES in CBC mode with PKCS#7 padding gives back the plaintext.
 */
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using System.IO;
using System.Security.Cryptography;

namespace FAXMLSharp
{
  public partial class Elster
  {
    /// <summary>
    /// Entschlüsselt PKCS#7-EncryptedData (3DES-CBC), mit denen der Elster-Server mit dem TransportKey der Anfrage antwortet
    /// </summary>
    private byte[] DecryptPkcs7EncryptedData(BerSequence rootSeq, byte[] transportKey)
    {
      var encryptedData = EncryptedData.GetInstance((rootSeq[1] as Asn1TaggedObject).GetObject());
      var cipher = new TripleDESCryptoServiceProvider()
      {
        IV = ((Asn1OctetString)encryptedData.EncryptedContentInfo.ContentEncryptionAlgorithm.Parameters).GetOctets(),
        Key = transportKey,
        Mode = CipherMode.CBC,
        Padding = PaddingMode.PKCS7
      };

      var inBytes = encryptedData.EncryptedContentInfo.EncryptedContent.GetOctets();

      var ms = new MemoryStream();
      // Disposing the CryptoStream decrypts the final block and removes the padding. The memory
      // stream is read only after that; read any earlier, the last block would be missing.
      using (var stream = new CryptoStream(ms, cipher.CreateDecryptor(), CryptoStreamMode.Write))
      {
        stream.Write(inBytes, 0, inBytes.Length);
      }
      return ms.ToArray();
    }
  }
}
