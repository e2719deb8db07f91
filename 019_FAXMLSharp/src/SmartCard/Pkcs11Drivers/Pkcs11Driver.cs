/*
 * Base for PKCS#11 driver descriptions: an identifier, a library file name, and a Detect step that
 * each subclass supplies.
 */
using FAXMLSharp.ElsterCertificate;

namespace FAXMLSharp.SmartCard.Pkcs11Drivers
{
  public abstract class Pkcs11Driver
  {
    public string Id { get; private set; }
    public string FileName { get; private set; }

    public abstract string Detect();

    public Pkcs11Driver(string id, string fileName)
    {
      FileName = fileName;
      Id = id;
    }

    /// <summary>
    /// Any exception from the probe is swallowed and reported as false, so Detect never fails
    /// because of it.
    /// </summary>
    protected bool HasActiveSlots(string fileName)
    {
      try
      {
        return SmartCardCertificate.HasActiveSlots(fileName);
      }
      catch
      {
      }
      return false;
    }
  }
}
