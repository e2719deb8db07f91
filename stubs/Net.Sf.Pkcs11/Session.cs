// Stand-in for the pkcs11.net binding (Net.Sf.Pkcs11): a session on the PKCS#12 software token (see Module.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Net.Sf.Pkcs11.Objects;
using Net.Sf.Pkcs11.Wrapper;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace Net.Sf.Pkcs11
{
  public class Session
  {
    private List<P11Object> _objects = new List<P11Object>();
    private Queue<P11Object> _found;
    private Mechanism _mechanism;
    private RSAPrivateKey _key;

    internal Session(Token token)
    {
      Token = token;
    }

    public Token Token { get; private set; }

    /// <summary>Opens the token's PKCS#12 file with the PIN; a wrong PIN is refused.</summary>
    public void Login(UserType userType, char[] pin)
    {
      // userType is ignored here, unlike C_Login, which receives it.
      Pkcs12Store store;
      try
      {
        store = new Pkcs12StoreBuilder().Build();
        store.Load(new MemoryStream(Token.Data), pin ?? new char[0]);
      }
      catch (IOException ex)
      {
        throw new CryptographicException("CKR_PIN_INCORRECT", ex);
      }

      byte id = 0;
      foreach (string alias in store.Aliases)
      {
        if (!store.IsKeyEntry(alias))
        {
          continue;
        }
        var cert = store.GetCertificate(alias).Certificate;
        var usage = cert.GetKeyUsage();
        var certId = new[] { ++id };
        _objects.Add(new X509PublicKeyCertificate(certId, cert.GetEncoded()));
        // CKA_SIGN and CKA_DECRYPT are derived here from key usage bits 0 or 1 and 2 or 3, and
        // both are true when the certificate has no key usage extension. A real token stores them
        // with the key.
        _objects.Add(new RSAPrivateKey(certId, store.GetKey(alias).Key,
          usage == null || usage[0] || usage[1], usage == null || usage[2] || usage[3]));
      }
    }

    public void Logout()
    {
      // All objects go, certificates too. After a PKCS#11 logout, public objects stay visible.
      _objects = new List<P11Object>();
    }

    public void CloseSession()
    {
      _objects = new List<P11Object>();
    }

    public void FindObjectsInit(P11Attribute[] template)
    {
      _found = new Queue<P11Object>(_objects.Where(o => template.All(o.Matches)));
    }

    public P11Object[] FindObjects(int maxCount)
    {
      var result = new List<P11Object>();
      while (result.Count < maxCount && _found.Count > 0)
      {
        result.Add(_found.Dequeue());
      }
      return result.ToArray();
    }

    public void FindObjectsFinal()
    {
      _found = null;
    }

    public void SignInit(Mechanism mechanism, P11Object key)
    {
      _mechanism = mechanism;
      _key = (RSAPrivateKey)key;
    }

    public byte[] Sign(byte[] data)
    {
      if (_mechanism.Type != CKM.SHA1_RSA_PKCS || !_key.Sign.Value)
      {
        throw new CryptographicException("CKR_KEY_FUNCTION_NOT_PERMITTED");
      }
      var signer = SignerUtilities.GetSigner("SHA1withRSA");
      signer.Init(true, _key.Key);
      signer.BlockUpdate(data, 0, data.Length);
      return signer.GenerateSignature();
    }

    public void DecryptInit(Mechanism mechanism, P11Object key)
    {
      _mechanism = mechanism;
      _key = (RSAPrivateKey)key;
    }

    public byte[] Decrypt(byte[] data)
    {
      if (_mechanism.Type != CKM.RSA_PKCS || !_key.Decrypt.Value)
      {
        throw new CryptographicException("CKR_KEY_FUNCTION_NOT_PERMITTED");
      }
      var cipher = CipherUtilities.GetCipher("RSA/NONE/PKCS1Padding");
      cipher.Init(false, _key.Key);
      return cipher.DoFinal(data);
    }
  }
}
