using NHibernate;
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
    /// True when the sender has an active ITSG certificate: the receiving offices' certificates are kept nowhere in this
    /// program's database, so they have not been loaded for it.
    /// </summary>
    public bool IsUpdateRequired()
    {
      return CertStoreDatabase.LoadCert(_session, _absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv) != null;
    }
  }
}
