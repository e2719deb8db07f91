using System.Linq;
using NHibernate;
using Quanedex.Entities;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>The receiving offices (Annahmestellen) that reports and applications go to.</summary>
  public static class Annahmestellen
  {
    /// <summary>The id of the receiving office with this company number; 0 when there is none.</summary>
    public static int GetAnnahmestelleId(ISession session, string betriebsnummer)
    {
      return session.Query<Annahmestelle>().Where(x => x.Betriebsnummer == betriebsnummer).Select(x => x.Id).FirstOrDefault();
    }

    /// <summary>
    /// The company number of the office that takes the health insurer's reports of the year: its receiving office, or the
    /// insurer itself when it names none; null for an unknown insurer.
    /// </summary>
    public static string GetBetriebsnummerAnnahmestelle(ISession session, int krankenkasseId, int jahr)
    {
      var krankenkasse = session.Get<Krankenkasse>(krankenkasseId);
      if (krankenkasse == null)
      {
        return null;
      }
      return string.IsNullOrEmpty(krankenkasse.BetriebsnummerAnnahmestelle) ? krankenkasse.Betriebsnummer : krankenkasse.BetriebsnummerAnnahmestelle;
    }
  }
}
