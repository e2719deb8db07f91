using System.Collections.Generic;
using System.Linq;
using NHibernate.Linq;
using Quanedex.Entities;

namespace Eve
{
  /// <summary>The library's older transfer protocols, one per kind of sending.</summary>
  public partial class EveMain
  {
    /// <summary>The entries of the older ELSTER transfer protocol.</summary>
    public IEnumerable<EveUebertragungsProtokoll> EveElsterUebertragungsProtokoll() => ReadProtokoll<EveElsterUebertragungsProtokoll>();

    /// <summary>The entries of the older social-insurance transfer protocol.</summary>
    public IEnumerable<EveUebertragungsProtokoll> EveSvUebertragungsProtokoll() => ReadProtokoll<EveSvUebertragungsProtokoll>();

    static List<EveUebertragungsProtokoll> ReadProtokoll<T>() where T : EveUebertragungsProtokoll
    {
      using (var session = SessionFactory.OpenSession())
      {
        return session.Query<T>().ToList<EveUebertragungsProtokoll>();
      }
    }
  }
}
