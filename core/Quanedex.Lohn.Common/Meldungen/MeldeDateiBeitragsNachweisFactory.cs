using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Quanedex.Entities;
using Quanedex.Lohn.Common.Meldungen.SV;

namespace Quanedex.Lohn.Common.Meldungen
{
  public static class MeldeDateiBeitragsNachweisFactory
  {
    /// <summary>The file writer for the statements that go to the receiving office annahmestelle (a Betriebsnummer).</summary>
    public static IMeldeDateiBeitragsNachweis Create(ISession session, string annahmestelle, bool testDaten)
    {
      return new MeldeDateiBeitragsNachweis(session, annahmestelle, testDaten);
    }

    /// <summary>The receiver of each statement: its health insurer.</summary>
    public static IEnumerable<DatensatzEmpfaenger> GetDatasetReceiver(ISession session, IEnumerable<int> ids)
    {
      return ids.Select(id => session.Get<Beitragsnachweis>(id)).Select(x => new DatensatzEmpfaenger { Id = x.Id, Betriebsnummer = x.Krankenkasse.Betriebsnummer }).ToList();
    }
  }
}
