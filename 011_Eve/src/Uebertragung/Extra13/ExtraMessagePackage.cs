using Eve.MeldeDaten;
using ExtraStandard;
using Quanedex.Oluemp.KomServer;

namespace Eve.Uebertragung.Extra13
{
  /// <summary>One package of an eXTra answer: the package with its ids and flags, its file as read, and the transport answer it came in.</summary>
  public class ExtraMessagePackage
  {
    public IExtraPackage ExtraPackage { get; set; }
    public EveFileInfo File { get; set; }
    public TransportResponse Response { get; set; }
  }
}
