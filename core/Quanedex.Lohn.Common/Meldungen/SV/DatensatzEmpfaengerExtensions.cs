using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Quanedex.Entities;

namespace Quanedex.Lohn.Common.Meldungen.SV
{
  public static class DatensatzEmpfaengerExtensions
  {
    /// <summary>
    /// The receiving office (Annahmestelle) of each report, by its Betriebsnummer: the office that the receiving health
    /// insurer names, or the insurer itself when it names none.
    /// </summary>
    public static ILookup<string, int> HoleAnnahmestellen(this IEnumerable<DatensatzEmpfaenger> empfaenger, ISession session)
    {
      var kassen = session.Query<Krankenkasse>().ToList().GroupBy(x => x.Betriebsnummer).ToDictionary(x => x.Key, x => x.First());
      return empfaenger.ToList().ToLookup(x => kassen.TryGetValue(x.Betriebsnummer, out var kasse) && !string.IsNullOrEmpty(kasse.BetriebsnummerAnnahmestelle) ? kasse.BetriebsnummerAnnahmestelle : x.Betriebsnummer, x => x.Id);
    }
  }
}
