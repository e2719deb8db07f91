/*
 * Detects a PKCS#11 library only by bare file name, returning that name if it reports active
 * slots, otherwise null.
 */
namespace FAXMLSharp.SmartCard.Pkcs11Drivers
{
  public class Pkcs11SystemFileDriver : Pkcs11Driver
  {
    public Pkcs11SystemFileDriver(string id, string fileName)
      : base(id, fileName)
    {
    }

    public override string Detect()
    {
      if (HasActiveSlots(FileName))
      {
        return FileName;
      }
      return null;
    }
  }
}
