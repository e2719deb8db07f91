// Stand-in for the pkcs11.net binding (Net.Sf.Pkcs11): token objects, their attributes and the PKCS#11 constants
// that the callers use (see Module.cs).
using System.Collections.Generic;
using System.Linq;
using Net.Sf.Pkcs11.Wrapper;
using Org.BouncyCastle.Crypto;

namespace Net.Sf.Pkcs11.Wrapper
{
  public enum CKA : uint
  {
    CLASS = 0x0,
    VALUE = 0x11,
    CERTIFICATE_TYPE = 0x80,
    ID = 0x102,
    DECRYPT = 0x105,
    SIGN = 0x108,
  }

  public enum CKO : uint
  {
    CERTIFICATE = 1,
    PRIVATE_KEY = 3,
  }

  public enum CKC : uint
  {
    X_509 = 0,
  }

  public enum CKM : uint
  {
    RSA_PKCS = 0x1,
    SHA1_RSA_PKCS = 0x6,
  }

  public enum UserType : uint
  {
    USER = 1,
  }
}

namespace Net.Sf.Pkcs11.Objects
{
  public abstract class P11Attribute
  {
    protected P11Attribute(CKA type)
    {
      Type = type;
    }

    internal CKA Type { get; private set; }

    internal abstract object RawValue { get; }
  }

  public class ObjectClassAttribute : P11Attribute
  {
    public ObjectClassAttribute(CKO objectClass) : base(CKA.CLASS)
    {
      ObjectClass = objectClass;
    }

    public CKO ObjectClass { get; set; }

    internal override object RawValue => ObjectClass;
  }

  public class CertificateTypeAttribute : P11Attribute
  {
    public CertificateTypeAttribute() : base(CKA.CERTIFICATE_TYPE)
    {
    }

    public CKC CertificateType { get; set; }

    internal override object RawValue => CertificateType;
  }

  public class BooleanAttribute : P11Attribute
  {
    public BooleanAttribute(CKA type) : base(type)
    {
    }

    public bool Value { get; set; }

    internal override object RawValue => Value;
  }

  public class ByteArrayAttribute : P11Attribute
  {
    public ByteArrayAttribute(CKA type) : base(type)
    {
    }

    public byte[] Value { get; set; }

    internal override object RawValue => Value;
  }

  public abstract class P11Object
  {
    /// <summary>True when the object carries an attribute of the template's type with the same value.</summary>
    internal bool Matches(P11Attribute template)
    {
      var own = Attributes.FirstOrDefault(a => a.Type == template.Type);
      if (own == null)
      {
        return false;
      }
      if (own.RawValue is byte[] bytes && template.RawValue is byte[] other)
      {
        return bytes.SequenceEqual(other);
      }
      return Equals(own.RawValue, template.RawValue);
    }

    internal abstract IEnumerable<P11Attribute> Attributes { get; }
  }

  public class X509PublicKeyCertificate : P11Object
  {
    internal X509PublicKeyCertificate(byte[] id, byte[] value)
    {
      Id = new ByteArrayAttribute(CKA.ID) { Value = id };
      Value = new ByteArrayAttribute(CKA.VALUE) { Value = value };
    }

    public ByteArrayAttribute Id { get; private set; }
    public ByteArrayAttribute Value { get; private set; }

    /// <summary>
    /// Only class, certificate type, ID and value can be matched here. A PKCS#11 X.509 certificate
    /// object also carries attributes such as CKA_SUBJECT and CKA_LABEL, so templates that name
    /// those find nothing in this stub.
    /// </summary>
    internal override IEnumerable<P11Attribute> Attributes => new P11Attribute[]
    {
      new ObjectClassAttribute(CKO.CERTIFICATE), new CertificateTypeAttribute { CertificateType = CKC.X_509 }, Id, Value
    };
  }

  public class RSAPrivateKey : P11Object
  {
    internal RSAPrivateKey(byte[] id, AsymmetricKeyParameter key, bool sign, bool decrypt)
    {
      Id = new ByteArrayAttribute(CKA.ID) { Value = id };
      Sign = new BooleanAttribute(CKA.SIGN) { Value = sign };
      Decrypt = new BooleanAttribute(CKA.DECRYPT) { Value = decrypt };
      Key = key;
    }

    public ByteArrayAttribute Id { get; private set; }
    internal BooleanAttribute Sign { get; private set; }
    internal BooleanAttribute Decrypt { get; private set; }
    internal AsymmetricKeyParameter Key { get; private set; }

    /// <summary>
    /// Likewise only class, ID, CKA_SIGN and CKA_DECRYPT can be matched. Attributes that a real
    /// private key has, such as CKA_KEY_TYPE, never match here.
    /// </summary>
    internal override IEnumerable<P11Attribute> Attributes => new P11Attribute[]
    {
      new ObjectClassAttribute(CKO.PRIVATE_KEY), Id, Sign, Decrypt
    };
  }
}
