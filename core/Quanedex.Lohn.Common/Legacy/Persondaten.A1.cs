using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Quanedex.Entities;

namespace Quanedex.Lohn.Common.Legacy
{
  public partial class Persondaten
  {
    /// <summary>The key lists of the employee screens.</summary>
    public enum SchluesselArt
    {
      eBesStaat1 = 1,
      eBesStaat2 = 2,
    }

    /// <summary>The state with this country code (as addresses hold it); null when there is none.</summary>
    public static Staat GetStaat(ISession session, string landKennzeichen)
    {
      if (string.IsNullOrEmpty(landKennzeichen))
      {
        return null;
      }
      return session.Query<Staat>().FirstOrDefault(x => x.Kennzeichen == landKennzeichen);
    }

    /// <summary>The keys of a key list with their descriptions, by key; gruppe, when given, keeps the keys of that group.</summary>
    public static Dictionary<int, SchluesselBezeichnung> GetSchluesselBezeichnung(ISession session, SchluesselArt art, int? gruppe)
    {
      var query = session.CreateSQLQuery("SELECT SCHLUESSEL, BEZEICHNUNG FROM SCHLUESSEL_BEZEICHNUNG WHERE ART = :art AND (:gruppe IS NULL OR GRUPPE = :gruppe) ORDER BY SCHLUESSEL")
        .SetParameter("art", (int)art).SetParameter("gruppe", gruppe, NHibernate.NHibernateUtil.Int32);
      var eintraege = new Dictionary<int, SchluesselBezeichnung>();
      foreach (object[] row in query.List<object[]>())
      {
        eintraege[Convert.ToInt32(row[0])] = new SchluesselBezeichnung { Schluessel = Convert.ToInt32(row[0]), Bezeichnung = (string)row[1] };
      }
      return eintraege;
    }

    /// <summary>The employee's period of employment in the company (the latest one when there are several); null when there is none.</summary>
    public static PersonalBeschaeftigungszeit GetPersonBeschZeit(ISession session, int firmaIdx, int personIdx)
    {
      return session.Query<PersonalBeschaeftigungszeit>().Where(x => x.FirmaId == firmaIdx && x.PersonId == personIdx)
        .OrderByDescending(x => x.BeschVon).FirstOrDefault();
    }
  }
}
