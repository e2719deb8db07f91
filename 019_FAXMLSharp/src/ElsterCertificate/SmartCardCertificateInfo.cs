/*
 * Data holders for PKCS#11 work, settable only from their constructors except for the event
 * fields. One pairs a slot with an X.509 certificate object. The other carries a slot and its
 * session to a PIN event handler, which can fill Pin or set IgnoreSlot.
 */
using System;
using Net.Sf.Pkcs11;
using Net.Sf.Pkcs11.Objects;
using Net.Sf.Pkcs11.Wrapper;
using System.Security.Cryptography;

namespace FAXMLSharp.ElsterCertificate
{
  [CLSCompliant(false)]
  public class SmartCardCertificateInfo
  {
    public SmartCardCertificateInfo(Net.Sf.Pkcs11.Slot slot, X509PublicKeyCertificate cert)
    {
      Slot = slot;
      Certificate = cert;
    }

    public Net.Sf.Pkcs11.Slot Slot { get; private set; }
    public Net.Sf.Pkcs11.Objects.X509PublicKeyCertificate Certificate { get; private set; }
  }

  [CLSCompliant(false)]
  public class ReadPinEventArgs : EventArgs
  {
    public ReadPinEventArgs(Net.Sf.Pkcs11.Slot slot, Net.Sf.Pkcs11.Session session)
    {
      Slot = slot;
      Session = session;
    }
    public Net.Sf.Pkcs11.Slot Slot { get; private set; }
    public Net.Sf.Pkcs11.Session Session {get;private set;}
    public bool IgnoreSlot { get; set; }
    public char[] Pin {get;set;}
  }
}
