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
  /// Takes the answer to a master-data query of the accident insurance (UV-Stammdatendienst) into the companies: for each
  /// company (Unternehmen/Betriebsnummer) the responsible carrier's company number (BetriebsnummerUV) and the membership
  /// number (Mitgliedsnummer).
  /// </summary>
  public class UvStammdatenAnfrageImport
  {
    static readonly Logger Log = LogManager.GetCurrentClassLogger();
    readonly ISession _session;
    readonly Message _message;
    readonly IExtraPackage _package;

    public UvStammdatenAnfrageImport(ISession session, Message message, IExtraPackage package)
    {
      _session = session;
      _message = message;
      _package = package;
    }

    public void ExecuteImport()
    {
      foreach (var unternehmen in _message.Elements("Unternehmen"))
      {
        string betriebsnummer = (string)unternehmen.Elements().FirstOrDefault(x => x.Name.LocalName == "Betriebsnummer");
        var firma = _session.Query<Firma>().FirstOrDefault(x => x.Betriebsnummer == betriebsnummer);
        if (firma == null)
        {
          Log.Warn("UV-Stammdaten der Rückmeldung {0}: keine Firma mit der Betriebsnummer {1}", _package.ResponseId, betriebsnummer);
          continue;
        }
        firma.UvTraegerBetriebsnummer = (string)unternehmen.Elements().FirstOrDefault(x => x.Name.LocalName == "BetriebsnummerUV");
        firma.UvMitgliedsnummer = (string)unternehmen.Elements().FirstOrDefault(x => x.Name.LocalName == "Mitgliedsnummer");
        _session.Update(firma);
      }
    }
  }
}
