using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Quanedex.Entities;

namespace Eve.Crypt
{
  /// <summary>
  /// The certificates of the receiving offices (annahme list) that a sender encrypts its reports with; they are loaded
  /// for the sender's ITSG certificate.
  /// </summary>
  public class LoadAnnahmeAgv
  {
    readonly ISession _session;
    readonly AbsenderOnlineversand _absender;

    public LoadAnnahmeAgv(ISession session, AbsenderOnlineversand absender)
    {
      _session = session;
      _absender = absender;
    }

    /// <summary>
    /// True when the sender has an ITSG certificate: the receiving offices' certificates are kept nowhere in this
    /// program's database, so they have not been loaded for it.
    /// </summary>
    public bool IsUpdateRequired()
    {
      return _session.Query<EveCertStore>().Any(x => x.Absender == _absender && (x.Typ == (byte)DataType.ItsgCert || x.Typ == (byte)DataType.ItsgP12));
    }
  }
}
