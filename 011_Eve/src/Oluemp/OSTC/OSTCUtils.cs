using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;

namespace Quanedex.Common.OSTC
{
  public static class OSTCUtils
  {
    /// <summary>
    /// The hash that names an application's public key to the trust center: hex of the SHA-256 hash of the key as a
    /// SubjectPublicKeyInfo (DER).
    /// </summary>
    public static string CalculatePublicKeyHash(RsaKeyParameters publicKey)
    {
      var info = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(publicKey);
      return Hex.ToHexString(DigestUtilities.CalculateDigest("SHA-256", info.GetDerEncoded()));
    }
  }
}
