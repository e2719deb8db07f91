using System.Security.Cryptography;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace Eve
{
  public static class BouncyCastleUtilities
  {
    /// <summary>The key pair of a .NET RSA key in BouncyCastle's form (its private part must be exportable).</summary>
    public static AsymmetricCipherKeyPair GetRsaKeyPair(RSACryptoServiceProvider rsa) => DotNetUtilities.GetRsaKeyPair(rsa);

    /// <summary>The key pair of RSA key parameters in BouncyCastle's form.</summary>
    public static AsymmetricCipherKeyPair GetRsaKeyPair(RSAParameters rsaParams) => DotNetUtilities.GetRsaKeyPair(rsaParams);
  }
}
