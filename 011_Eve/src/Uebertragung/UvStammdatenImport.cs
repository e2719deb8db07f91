using System.Linq;
using Eve.Util;
using NHibernate;
using NHibernate.Linq;
using NLog;
using Quanedex.Entities;
using Quanedex.Oluemp.KomServer;

namespace Eve.Uebertragung
{
  /// <summary>
  /// Takes the answer of the accident insurance's conversion of membership numbers into the companies: a company
  /// (Unternehmen/Betriebsnummer) that holds the old number (MitgliedsnummerAlt) gets the new one (MitgliedsnummerNeu).
  /// </summary>
  public class UvStammdatenImport
  {
    static readonly Logger Log = LogManager.GetCurrentClassLogger();
    readonly ISession _session;
    readonly Message _message;
    readonly IExtraPackage _package;

    public UvStammdatenImport(ISession session, Message message, IExtraPackage package)
    {
      _session = session;
      _message = message;
      _package = package;
    }

    public void ExecuteImport()
    {
      foreach (var unternehmen in _message.Elements("Unternehmen"))
      {
        string Wert(string name) => (string)unternehmen.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        string betriebsnummer = Wert("Betriebsnummer");
        string alt = Wert("MitgliedsnummerAlt");
        var firma = _session.Query<Firma>().FirstOrDefault(x => x.Betriebsnummer == betriebsnummer && x.UvMitgliedsnummer == alt);
        if (firma == null)
        {
          Log.Warn("UV-Umsetzung der Rückmeldung {0}: keine Firma mit der Betriebsnummer {1} und der Mitgliedsnummer {2}", _package.ResponseId, betriebsnummer, alt);
          continue;
        }
        firma.UvMitgliedsnummer = Wert("MitgliedsnummerNeu");
        _session.Update(firma);
      }
    }
  }
}
