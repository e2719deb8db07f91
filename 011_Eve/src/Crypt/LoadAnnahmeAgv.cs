using System.Linq;
using NHibernate;
using Org.BouncyCastle.Security;
using Quanedex.Common;
using Quanedex.Common.OSTC.V2;
using Quanedex.Entities;

namespace Eve.Crypt
{
  /// <summary>
  /// The certificates of the receiving offices (annahme list) that a sender encrypts its reports with; they are loaded
  /// from the trust center for the sender's active ITSG certificate and kept as the sender's certificate entry of kind
  /// Annahmestellen: the receiving offices' certificates (PKCS#7) in CertStoreChain, the ITSG certificate that they were
  /// loaded for in CertStoreCert.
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

    /// <summary>True when the sender has an active ITSG certificate and the receiving offices' certificates were not loaded for it.</summary>
    public bool IsUpdateRequired()
    {
      var active = CertStoreDatabase.LoadCert(_session, _absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv);
      var loaded = CertStoreDatabase.LoadCert(_session, _absender, CertStoreEntryType.Annahmestellen, EveCertStoreStatus.Aktiv);
      return active?.CertStoreCert != null && (loaded?.CertStoreCert == null || !loaded.CertStoreCert.SequenceEqual(active.CertStoreCert));
    }

    /// <summary>
    /// Loads the receiving offices' certificates from the trust center and keeps them for the sender's active ITSG
    /// certificate in the session (the caller commits); an OSTCException when the trust center refuses or cannot be reached.
    /// </summary>
    public void LoadPublicCertsOnline()
    {
      var certStore = new OstcCertStore(_session, _absender);
      var client = new OSTCClient(new OSTCSender(certStore.SenderId, _absender.Name1), certStore, OstcConfig.ServerUriV2, OstcConfig.CredentialsV2)
      {
        Proxy = DInetConnection.CreateProxy()
      };
      var certificates = client.DownloadReceivingOfficeCertificates().GetAwaiter().GetResult();
      var entry = CertStoreDatabase.LoadCert(_session, _absender, CertStoreEntryType.Annahmestellen, EveCertStoreStatus.Aktiv)
        ?? CertStoreDatabase.CreateCert(_absender, CertStoreEntryType.Annahmestellen, EveCertStoreStatus.Aktiv);
      entry.CertStoreCert = CertStoreDatabase.LoadCert(_session, _absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv)?.CertStoreCert;
      entry.CertStoreChain = OSTCClient.CertificatesOnly(certificates.Select(DotNetUtilities.FromX509Certificate));
      _session.SaveOrUpdate(entry);
    }
  }
}
