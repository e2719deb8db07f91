using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using Eve.Crypt;
using QUANEDEX.Olump;
using Quanedex.Entities;

namespace Quanedex.Oluemp.Dialogs
{
  /// <summary>Shows a sender's certificate; installs the certificates of an entry in the certificate stores.</summary>
  public partial class CertInfo : Window
  {
    public CertInfo(string betriebsnummer, CertificateInfo info, EveCertStore certEntry)
    {
      InitializeComponent();
      txtBetriebsnummer.Text = betriebsnummer;
      txtSubject.Text = info.Certificate.Subject;
      txtIssuer.Text = info.Certificate.Issuer;
      txtSerial.Text = info.Certificate.SerialNumber;
      txtStart.Text = info.StartDatum.ToString("g");
      txtEnd.Text = info.EndDatum.ToString("g");
    }

    /// <summary>How the certificates are to be installed and whether with the ITSG certificates of the chain; null: not at all.</summary>
    public static Tuple<CertInstallMode, bool> GetCertInstallMode(Window owner)
    {
      var answer = MessageBox.Show(owner, "Sollen das Zertifikat und die ITSG-Zertifikate im Zertifikatsspeicher des Benutzers installiert werden?",
        QUANEDEX.Olump.Properties.Resources.AppTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
      return answer == MessageBoxResult.Yes ? Tuple.Create(CertInstallMode.Default, true) : null;
    }

    /// <summary>
    /// Puts the entry's certificate with its key into the personal store and, with <paramref name="withChain"/>, the
    /// certificates of its chain into the certificate authorities' stores (self-signed ones into the root store); of
    /// the user, or of the machine as the mode says. Without ForceInstall an expired certificate is not installed.
    /// </summary>
    public static void InstallCertificates(EveCertStore certEntry, CertInstallMode mode, bool withChain)
    {
      var certificate = new X509Certificate2(certEntry.CertStoreBlob, CertStoreDatabase.DecryptPassword(certEntry.CertStorePwd),
        X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
      if (!mode.HasFlag(CertInstallMode.ForceInstall) && certificate.NotAfter < DateTime.Now)
        return;
      Add(certificate, StoreName.My, mode.HasFlag(CertInstallMode.InstallUserCertInMachine));
      if (!withChain || certEntry.CertStoreChain == null)
        return;
      var chain = new X509Certificate2Collection();
      chain.Import(certEntry.CertStoreChain);
      foreach (var caCertificate in chain)
        Add(caCertificate, caCertificate.Subject == caCertificate.Issuer ? StoreName.Root : StoreName.CertificateAuthority, mode.HasFlag(CertInstallMode.InstallItsgCertInMachine));
    }

    static void Add(X509Certificate2 certificate, StoreName storeName, bool machine)
    {
      var store = new X509Store(storeName, machine ? StoreLocation.LocalMachine : StoreLocation.CurrentUser);
      store.Open(OpenFlags.ReadWrite);
      try
      {
        store.Add(certificate);
      }
      finally
      {
        store.Close();
      }
    }
  }
}
