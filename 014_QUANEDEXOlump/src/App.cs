using System.Collections;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using Eve;
using Eve.Crypt;
using Eve.Exception;
using NHibernate;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using QUANEDEX.Olump.Utils;
using Quanedex.Common;
using Quanedex.Common.OSTC.V2;
using Quanedex.Entities;
using Quanedex.Oluemp.Dialogs;

namespace QUANEDEX.Olump
{
  /// <summary>The module's access to the program's services: Eve, the transfer library; the senders' certificates.</summary>
  internal static class App
  {
    public static EveMain Eve => EveMain.StaticInstance;

    /// <summary>
    /// The certificate of a certificate entry (its PKCS#12 with the stored password); a CertStoreException whose message
    /// is the page's status for none or one without PKCS#12.
    /// </summary>
    public static CertificateInfo GetCertInfo(EveCertStore entry)
    {
      if (entry?.CertStoreBlob == null)
        throw new CertStoreException("Zertifikat nicht hinterlegt.");
      return GetCertInfo(entry.Absender, entry.CertStoreBlob, CertStoreDatabase.DecryptPassword(entry.CertStorePwd));
    }

    /// <summary>
    /// The sender's certificate in a PKCS#12 (the one whose subject holds OU=BN); a CertStoreException when the
    /// password does not open it or it holds no such certificate.
    /// </summary>
    public static CertificateInfo GetCertInfo(AbsenderOnlineversand sender, byte[] blob, SecureString password)
    {
      var certificates = new X509Certificate2Collection();
      try
      {
        certificates.Import(blob, CertStoreDatabase.ToString(password), X509KeyStorageFlags.Exportable);
      }
      catch (CryptographicException ex)
      {
        throw new CertStoreException($"Das Zertifikat von {sender?.Name1} kann nicht geöffnet werden: {ex.Message}", ex);
      }
      var certificate = certificates.Cast<X509Certificate2>().FirstOrDefault(x => x.Subject.Contains("OU=BN"));
      if (certificate == null)
        throw new CertStoreException($"Das Zertifikat von {sender?.Name1} ist kein ITSG-Zertifikat (OU=BN fehlt).");
      return new CertificateInfo(certificate);
    }

    /// <summary>
    /// Applies for the sender's ITSG certificate at the trust center: asks for the password of the new key (twice) and
    /// for confirmation, sends the application and keeps it as an open request (SendItsgCertApplication), then orders it.
    /// </summary>
    public static void CreateItsgCert(Window window, AbsenderOnlineversand sender)
    {
      const string title = "ITSG-Zertifikat beantragen";
      var pwdDlg = new PasswordWindow("Bitte vergeben Sie ein Passwort für den privaten Schlüssel Ihres neuen ITSG-Zertifikats.", title) { Owner = window };
      if (!pwdDlg.ShowDialog().GetValueOrDefault())
        return;
      var repeatDlg = new PasswordWindow("Bitte wiederholen Sie das Passwort.", title) { Owner = window };
      if (!repeatDlg.ShowDialog().GetValueOrDefault())
        return;
      if (CertStoreDatabase.ToString(pwdDlg.DecryptedPassword) != CertStoreDatabase.ToString(repeatDlg.DecryptedPassword))
      {
        MessageBox.Show(window, "Die Passwörter stimmen nicht überein.", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
        return;
      }
      if (MessageBox.Show(window, $"Der Zertifikatsantrag für die Betriebsnummer {sender.Betriebsnummer} wird jetzt an das ITSG-Trust Center gesendet und beauftragt.\nWollen Sie fortfahren?",
        Properties.Resources.AppTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
        return;

      try
      {
        OSTCSentApplication application;
        using (new WaitCursor())
        {
          application = SendItsgCertApplication(sender, pwdDlg.DecryptedPassword);
          // the order needs no certificate of the sender's
          OstcClient(null, sender).OrderApplication(application).GetAwaiter().GetResult();
        }
        MessageBox.Show(window, $"Der Zertifikatsantrag {application.OrderId} wurde an das ITSG-Trust Center gesendet und beauftragt.\nBitte holen Sie die Zertifizierungsantwort ab, sobald das Trust Center das Zertifikat ausgestellt hat.",
          Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Information);
      }
      catch (OSTCException ex)
      {
        MessageBox.Show(window, $"Der Zertifikatsantrag ist fehlgeschlagen:\n\n{ex.Message}", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
      }
    }

    /// <summary>
    /// A new key pair and PKCS#10 request for the sender (subject with OU=BN and its company number), sent to the trust
    /// center and kept as the sender's open request (Antrag): the key as PEM encrypted with the password, the request and
    /// the id "ostcv2/" with the order id. The application that it returns carries the hash that orders it.
    /// </summary>
    internal static OSTCSentApplication SendItsgCertApplication(AbsenderOnlineversand sender, SecureString password)
    {
      var pwd = CertStoreDatabase.ToString(password);
      var generator = new RsaKeyPairGenerator();
      generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
      var key = generator.GenerateKeyPair();
      var subject = new X509Name(new ArrayList { X509Name.C, X509Name.O, X509Name.OU, X509Name.CN },
        new ArrayList { "DE", "ITSG TrustCenter fuer Arbeitgeber", "BN" + sender.Betriebsnummer, sender.Name1 });
      var pem = new StringWriter();
      new PemWriter(pem).WriteObject(key.Private, "des-ede3-cbc", pwd.ToCharArray(), new SecureRandom());
      var application = new OSTCSentApplication
      {
        CertificateRequest = new Pkcs10CertificationRequest("SHA256WITHRSA", subject, key.Public, null, key.Private).GetEncoded(),
        PrivateKey = pem.ToString(),
        Password = pwd,
      };

      using (var action = new DbAction())
      {
        OstcClient(action.Session, sender).SendApplication(application).GetAwaiter().GetResult();
        var request = CertStoreDatabase.CreateCert(sender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Antrag);
        request.CertStoreKey = Encoding.ASCII.GetBytes(application.PrivateKey);
        request.CertStoreP10 = application.CertificateRequest;
        request.CertStorePwd = CertStoreDatabase.EncryptPassword(password);
        request.CertStoreRequestId = "ostcv2/" + application.OrderId;
        action.Session.Save(request);
        action.Transaction.Commit();
      }
      return application;
    }

    /// <summary>The trust center's client for the sender, as the configuration page makes it (settings Oluemp.OstcServerUriV2, the proxy).</summary>
    internal static OSTCClient OstcClient(ISession session, AbsenderOnlineversand sender)
    {
      var certStore = new OstcCertStore(session, sender);
      return new OSTCClient(new OSTCSender(certStore.SenderId, sender.Name1), certStore, OstcConfig.ServerUriV2, OstcConfig.CredentialsV2)
      {
        Proxy = DInetConnection.CreateProxy()
      };
    }
  }
}

// namespaces that the configuration page imports and takes nothing from
namespace Quanedex.Global.Information { }
namespace Quanedex.ExtraStandard { }
