using System.Security.Cryptography.X509Certificates;
using Eve;
using Eve.Crypt;
using NHibernate;
using Quanedex.Common.OSTC;
using Quanedex.Entities;
using Quanedex.Oluemp.KomServer;

namespace Quanedex.Common
{
  /// <summary>The ITSG certificates of a sender as the database keeps them (its active entry: PKCS#12 with its password).</summary>
  public class OstcCertStore : IOstcCertificates
  {
    readonly ISession _session;
    readonly AbsenderOnlineversand _absender;

    public OstcCertStore(ISession session, AbsenderOnlineversand absender)
    {
      _session = session;
      _absender = absender;
    }

    /// <summary>The sender whose certificates these are, as the trust center names it.</summary>
    public SenderId SenderId => SenderId.FromBnr(_absender.Betriebsnummer);

    /// <summary>The sender's client certificate with its private key; an EveException when the sender has none.</summary>
    public X509Certificate2 GetCertificate(SenderId sender)
    {
      var entry = CertStoreDatabase.LoadCert(_session, _absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv);
      if (entry?.CertStoreBlob == null)
        throw new EveException($"Für den Absender {sender.Betriebsnummer} ist kein ITSG-Zertifikat hinterlegt.");
      return new X509Certificate2(entry.CertStoreBlob, CertStoreDatabase.DecryptPassword(entry.CertStorePwd), X509KeyStorageFlags.Exportable);
    }

    /// <summary>Puts the certificate into the user's certificate store when it is not there yet.</summary>
    public void EnsureStoredCertificates(X509Certificate2 certificate)
    {
      var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
      store.Open(OpenFlags.ReadWrite);
      try
      {
        if (store.Certificates.Find(X509FindType.FindByThumbprint, certificate.Thumbprint, false).Count == 0)
          store.Add(certificate);
      }
      finally
      {
        store.Close();
      }
    }
  }
}
