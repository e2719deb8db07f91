// Stand-in for the pkcs11.net binding (Net.Sf.Pkcs11), which is not served. The "driver library" given to
// Module.GetInstance is a PKCS#12 file that plays a smart card: one slot, a token that needs a login, the PIN
// being the file's password. After login the token shows the file's certificates and their RSA private keys
// (linked by CKA_ID) and signs (CKM_SHA1_RSA_PKCS) and decrypts (CKM_RSA_PKCS) with them.
using System.IO;
using System.Linq;

namespace Net.Sf.Pkcs11
{
  public class Module
  {
    private readonly byte[] _tokenData;
    private Slot[] _slots;

    private Module(byte[] tokenData)
    {
      _tokenData = tokenData;
    }

    /// <summary>Loads the driver; a driver that is not there fails to load, as a missing library does.</summary>
    public static Module GetInstance(string driver)
    {
      if (!File.Exists(driver))
      {
        throw new FileNotFoundException("PKCS#11-Treiber nicht gefunden.", driver);
      }
      return new Module(File.ReadAllBytes(driver));
    }

    public void Initialize()
    {
      _slots = new[] { new Slot(1, new Token(_tokenData)) };
    }

    public void Finalize_()
    {
      _slots = null;
    }

    public Slot[] GetSlotList(bool tokenPresent)
    {
      return _slots.Where(x => !tokenPresent || x.SlotInfo.IsTokenPresent).ToArray();
    }
  }

  public class Slot
  {
    internal Slot(uint slotId, Token token)
    {
      SlotId = slotId;
      Token = token;
      SlotInfo = new SlotInfo { IsTokenPresent = token != null };
    }

    public uint SlotId { get; private set; }
    public SlotInfo SlotInfo { get; private set; }
    public Token Token { get; private set; }
  }

  public class SlotInfo
  {
    public bool IsTokenPresent { get; internal set; }
  }

  public class Token
  {
    internal Token(byte[] data)
    {
      Data = data;
      TokenInfo = new TokenInfo { LoginRequired = true };
    }

    internal byte[] Data { get; private set; }
    public TokenInfo TokenInfo { get; private set; }

    public Session OpenSession(bool readOnly)
    {
      return new Session(this);
    }
  }

  public class TokenInfo
  {
    public bool LoginRequired { get; internal set; }
  }

  public class Mechanism
  {
    public Mechanism(Wrapper.CKM type)
    {
      Type = type;
    }

    public Wrapper.CKM Type { get; private set; }
  }
}
