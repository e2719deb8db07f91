using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace Eve
{
  public static class BouncyCastleUtilities
  {
    /// <summary>The key pair of a .NET RSA key in BouncyCastle's form (its private part must be exportable).</summary>
    public static AsymmetricCipherKeyPair GetRsaKeyPair(RSACryptoServiceProvider rsa) => DotNetUtilities.GetRsaKeyPair(rsa);
  }
}
