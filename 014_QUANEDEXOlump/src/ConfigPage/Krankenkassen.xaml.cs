/*
 * Code-behind for a WPF configuration page that manages the ITSG certificate of the current sender
 * (AbsenderOnlineversand), stored as EveCertStore rows. Through this page the user can see the
 * certificate's status, import a PFX/P12 file, change the certificate password, request a new
 * certificate or re-confirm a pending one, and collect the certification response either online
 * over OSTC V2 or from a P7C file. Each database step runs inside its own DbAction, and only
 * explicit Transaction.Commit calls persist changes. A successful import or response moves an
 * entry to Aktiv and moves the sender's earlier Abgeschlossen entries to Zurückgewiesen. The flag
 * _CtrlKeyPressed, set by the key handlers, is shared by several buttons: it forces the import
 * path and turns the create button into the re-order flow. After every state change,
 * UpdateCertInfo and UpdateCertImportButton re-read the database to refresh the status text and
 * button states.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using QUANEDEX.Olump.Utils;
using Quanedex.Common;
using Quanedex.Common.DbUtil;
using Quanedex.Common.OSTC.V2;
using Quanedex.Entities;
using Quanedex.Oluemp.Dialogs;
using Eve;
using Eve.Crypt;
using Eve.Exception;
using Infragistics.Windows.DataPresenter;
using log4net;
using Microsoft.Win32;
using NHibernate;
using NHibernate.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using TaskDialogInterop;
using Quanedex.Global.Information;
using Quanedex.ExtraStandard;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Ookii.Dialogs.Wpf;

namespace QUANEDEX.Olump.ConfigPage
{
  /// <summary>
  /// Interaction logic for Krankenkassen.xaml
  /// </summary>
  public partial class Krankenkassen
  {
    /// <summary>
    /// Entry type used by most queries in this class; LINQ filters compare against its string form
    /// from CertStoreDatabase.ToString, so the stored column text has to match that conversion.
    /// </summary>
    private const CertStoreEntryType CertStoreType = CertStoreEntryType.ItsgZertifikat;
    /// <summary>
    /// One static logger shared by all instances of this page.
    /// </summary>
    private static ILog _Log = LogManager.GetLogger(typeof(Krankenkassen));
    /// <summary>
    /// Read-only dependency property: only code holding this internal key can set it, and
    /// UpdateCertInfo writes the sender's Betriebsnummer into it; the default is the empty string.
    /// </summary>
    internal static readonly DependencyPropertyKey StandardCompanyNumberKey = DependencyProperty.RegisterReadOnly("StandardCompanyNumber", typeof(string), typeof(Krankenkassen), new PropertyMetadata(string.Empty));
    /// <summary>
    /// Public read side of the key, used by bindings and by the StandardCompanyNumber getter.
    /// </summary>
    public static readonly DependencyProperty StandardCompanyNumberProperty = StandardCompanyNumberKey.DependencyProperty;

    /// <summary>
    /// Stores the reduced-mode flag passed to the constructor.
    /// </summary>
    private bool _ReducedContent;
    /// <summary>
    /// True while a Ctrl key is held (see SvSettings_KeyDown/KeyUp); CanImportCert and
    /// BtnCreateCertClick read it to switch to their override paths.
    /// </summary>
    private bool _CtrlKeyPressed;

    /// <summary>
    /// reducedContent only collapses the receiver and certificate list groups; the certificate
    /// status logic runs the same in both modes.
    /// </summary>
    public Krankenkassen(bool reducedContent)
    {
      InitializeComponent();
      _ReducedContent = reducedContent;
      // Subscribing before any DataContext is assigned ensures the first assignment already
      // triggers the status and button refresh.
      DataContextChanged += KrankenkassenDataContextChanged;
      // In reduced mode (neue Version/Zertifikatsarchiv) kommt 
      // der Empfängerkram nur verwirrend, ausblenden
      grpReceiverList.Visibility = grpCertList.Visibility = ((reducedContent) ? Visibility.Collapsed : Visibility.Visible);
      // Receivers are loaded once at construction and are not reloaded later by this page.
      LoadReceivers();
    }

    /// <summary>
    /// Returns the sender's newest entry that is either an open request (Antrag) or completed
    /// (Abgeschlossen), or null if none exists. Sorting is first by the numeric Status value and
    /// then by highest CertStoreId, so which status wins depends on the enum's numeric order. The
    /// entity is returned after its session's DbAction is disposed.
    /// </summary>
    static EveCertStore LoadLastCertStoreEntry(AbsenderOnlineversand absender)
    {
      using (var action = new DbAction())
      {
        return
          action.Session.Query<EveCertStore>()
          .Where(x => x.CertStoreBn == absender.Betriebsnummer)
          .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))   // String dafür gibts nen Transformator
          .Where(x => x.Status == EveCertStoreStatus.Abgeschlossen || x.Status == EveCertStoreStatus.Antrag)
          .Where(x => x.Absender == absender)
          .OrderByDescending(x => x.Status)
          .ThenByDescending(x => x.CertStoreId)
          .FirstOrDefault();
      }
    }

    /// <summary>
    /// True only when an active ITSG entry exists and it carries a PFX blob; an active entry
    /// without a blob counts as no certificate, which keeps the import path open.
    /// </summary>
    static bool HasCertificate(AbsenderOnlineversand absender)
    {
      using (new DbAction())
      {
        var cert = CertStoreDatabase.LoadCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv);
        return cert != null && cert.CertStoreBlob != null;
      }
    }

    /// <summary>
    /// Returns null when the page is not hosted in a ConfigWindow or is not yet attached to a
    /// window; both GetSender and GetCompanyName then fall back to the DataContext.
    /// </summary>
    private ConfigData GetConfigData()
    {
      var wnd = Window.GetWindow(this) as ConfigWindow;
      if (wnd != null)
        return wnd.Config;
      
      return null;
    }

    /// <summary>
    /// The window's ConfigData takes precedence over the DataContext; when it is not available, a
    /// ConfigData DataContext is required, because the fallback dereferences it without a null
    /// check.
    /// </summary>
    private AbsenderOnlineversand GetSender()
    {
      var config = GetConfigData();
      if (config != null)
      {
        return config.Absender;
      }

      // Fallback for other construction paths
      return ((ConfigData) DataContext).Absender;
    }

    /// <summary>
    /// Unlike GetSender, the fallback here tolerates a missing DataContext or sender and returns
    /// null.
    /// </summary>
    private string GetCompanyName()
    {
      var config = GetConfigData();
      if (config != null)
      {
        return config.CurrentCompanyName;
      }

      // Fallback for other construction paths
      var dataContext = (ConfigData)DataContext;
      if (dataContext == null || dataContext.Absender == null)
        return null;
      return dataContext.Absender.Name1;
    }

    /// <summary>
    /// A null context or a context without a sender resets the status text and evaluates the import
    /// button with no sender. Otherwise the refresh goes through GetSender, which prefers the
    /// hosting window's config over the new DataContext value.
    /// </summary>
    void KrankenkassenDataContextChanged(object sender, DependencyPropertyChangedEventArgs dpcEvt)
    {
      var newV = (ConfigData)dpcEvt.NewValue;
      if (newV == null || newV.Absender == null)
      {
        UpdateCertInfo(null);
        UpdateCertImportButton(null);
      }
      else
      {
        UpdateCertInfo();
        UpdateCertImportButton(GetSender());
      }
    }

    /// <summary>
    /// Holding Ctrl bypasses every check. Otherwise import is allowed only for a sender with a
    /// Betriebsnummer and without an active certificate blob, and that last check queries the
    /// database on each call.
    /// </summary>
    bool CanImportCert(AbsenderOnlineversand absender)
    {
      return (_CtrlKeyPressed) || (
        absender != null &&
        !string.IsNullOrEmpty(absender.Betriebsnummer) &&
        !HasCertificate(absender));
    }

    /// <summary>
    /// Convenience overload for handlers that don't already hold the sender.
    /// </summary>
    void UpdateCertImportButton()
    {
      UpdateCertImportButton(GetSender());
    }

    /// <summary>
    /// LoadCert is called with the extra true flag and its wrapper's CertStoreEntry is returned;
    /// callers outside UpdateCertImportButton receive any exception this lookup throws.
    /// </summary>
    EveCertStore LoadLastActiveCertStoreEntry(AbsenderOnlineversand absender)
    {
      using (new DbAction())
      {  
        return CertStoreDatabase.LoadCert(absender, CertStoreType, EveCertStoreStatus.Aktiv, true).CertStoreEntry;
      }
    }

    /// <summary>
    /// The button has two roles: import mode when CanImportCert allows it, otherwise
    /// password-change mode, which is enabled only when an active entry can be loaded.
    /// </summary>
    void UpdateCertImportButton(AbsenderOnlineversand absender)
    {

      if (CanImportCert(absender))
      {
        btnImportCertOrChangePassword.Content = "Zertifikat importieren";
        btnImportCertOrChangePassword.IsEnabled = true;
      }
      else
      {
        EveCertStore activeCert = null;
        try
        {
          // Any exception from the lookup leaves activeCert null, so the password-change button
          // simply ends up disabled.
          activeCert = LoadLastActiveCertStoreEntry(absender);
        }
        catch
        {
          // LoadLastActiveCertStoreEntry() schmiert bisweilen
          // dann wird hier im Zweifelsfall einfach null gesetzt
        }

        btnImportCertOrChangePassword.Content = "Zertifikatspasswort ändern";
        btnImportCertOrChangePassword.IsEnabled = activeCert != null && activeCert.Status == EveCertStoreStatus.Aktiv;
      }

      // Letzte Abfrage nach Zertifizierungsantwort
      var request = (absender != null) ? LoadLastCertStoreEntry(absender) : null;
      btnReadCertResponse.IsEnabled = (request != null) && (request.Status == EveCertStoreStatus.Antrag || request.CertStoreBlob == null);
    }

    void UpdateCertInfo()
    {
      UpdateCertInfo(GetSender());
    }

    /// <summary>
    /// ToList materializes all Annahmestelle rows before the session closes; the grid binds to that
    /// detached list as its DataContext.
    /// </summary>
    void LoadReceivers()
    {
      using (var dbAction = new DbAction())
      {
        var recs = dbAction.Session.Query<Annahmestelle>().ToList();
        xdgAnnahmestellen.DataContext = recs;
      }
    }

    /// <summary>
    /// Builds the status text from the active entry and from any open request. A CertStoreException
    /// thrown anywhere in this method ends up as the status text instead of propagating.
    /// </summary>
    void UpdateCertInfo(AbsenderOnlineversand absender)
    {
      try
      {
        var betriebsNummer = absender?.Betriebsnummer;

        // Clearing and then setting null before the real value makes the property change at least
        // twice, so dependents are notified even when the Betriebsnummer did not change.
        ClearValue(StandardCompanyNumberKey);
        SetValue(StandardCompanyNumberKey, null);
        SetValue(StandardCompanyNumberKey, betriebsNummer);

        if (string.IsNullOrEmpty(betriebsNummer))
        {
          CertStatusInfo.Text = "Zertifikat nicht hinterlegt.";
          return;
        }

        EveCertStore cert;
        EveCertStore anyCert;
        using (var transact = new DbAction())
        {
          // The true flag lets LoadCert report repairs through WasFixed; the transaction is
          // committed only in that case, so a plain lookup writes nothing.
          var ci = CertStoreDatabase.LoadCert(absender, CertStoreType, EveCertStoreStatus.Aktiv, true);
          var certIsFixed = ci.WasFixed;
          cert = ci.CertStoreEntry;
          // Prüfung, ob der Antrag mit / ohne PFX verfügbar ist
          // wird im nächsten Schritt ausgewertet
          anyCert = (CertStoreDatabase.LoadCert(absender, CertStoreType, EveCertStoreStatus.Antrag, false).CertStoreEntry ?? cert);
          if (certIsFixed)
            transact.Transaction.Commit();
        }

        // Something can be collected when the chosen entry is a request or when it still lacks a
        // PFX blob.
        var requestable = (anyCert != null)
          && (anyCert.Status == EveCertStoreStatus.Antrag || anyCert.CertStoreBlob == null);
        btnReadCertResponse.IsEnabled = requestable;

        // Reference equality is true when no separate request was found, so anyCert is the active
        // entry itself (or both are null). Example: an active entry with a null blob and no
        // request gives keyOnly = true and requestable = true, so the status reads "pending". If a
        // request exists next to a valid active certificate, keyOnly is false and the active
        // certificate's validity is shown.
        var keyOnly = (cert == anyCert);
         if (keyOnly && requestable)
        {
          CertStatusInfo.Text = "Zertifizierungs-Antwort ausstehend";
          return;
        }

        // If no pending case applies, the validity is shown for the active entry only, even when a
        // separate request also exists.
        var info = App.GetCertInfo(cert);
        var now = DateTime.Now;
        var enable = info.EndDatum >= now;

        // TimeSpan.Days truncates; for example, an end date 2 days and 20 hours ahead shows "2
        // Tag(e)", and from the end moment on the text switches to invalid.
        string text = enable ? $"Das Zertifikat ist noch {(info.EndDatum - now).Days} Tag(e) gültig." : "Das Zertifikat ist ungültig.";
        CertStatusInfo.Text = text;
      }
      catch (CertStoreException ex)
      {
        CertStatusInfo.Text = ex.Message;
      }
    }

    /// <summary>
    /// Opens the receiving-office certificate dialog modally, owned by the hosting window.
    /// </summary>
    private void BtnZeigeAnnahmeAgvClick(object sender, RoutedEventArgs rEvt)
    {
      var annahmeAgv = new ReceivingOfficeCertificates { Owner = Window.GetWindow(this) };
      annahmeAgv.ShowDialog();
    }

    /// <summary>
    /// Loads the active ITSG entry and shows its details. A null info from GetCertInfo means no
    /// certificate is stored; CertStoreException is logged and shown.
    /// </summary>
    void BtnCertInfoClick(object sender, RoutedEventArgs rEvt)
    {
      try
      {
        EveCertStore cert;

        var absender = GetSender();
        using (new DbAction())
        {
          cert = CertStoreDatabase.LoadCert(absender, CertStoreType, EveCertStoreStatus.Aktiv);
        }

        var info = App.GetCertInfo(cert);
        
        if (info == null)
        {
          MessageBox.Show(Window.GetWindow(this), "Es ist kein Zertifikat hinterlegt.", Properties.Resources.AppTitle,  MessageBoxButton.OK, MessageBoxImage.Information);
          return;
        }

        // The Betriebsnummer, the parsed info and the raw entry are handed to the CertInfo window.
        var infoWnd = new CertInfo(absender.Betriebsnummer, info, cert) {Owner = Window.GetWindow(this)};
        infoWnd.ShowDialog();
      }
      catch (CertStoreException ex)
      {
        _Log.Error(ex.Message, ex);
        MessageBox.Show(Window.GetWindow(this), ex.Message);
      }
    }

    /// <summary>
    /// The branch is chosen by the same CanImportCert rule the button label uses, evaluated again
    /// at click time, so holding Ctrl always leads to the import path.
    /// </summary>
    void BtnImportCertOrChangePasswordClick(object sender, RoutedEventArgs rEvt)
    {
      var absender = GetSender();
      if (CanImportCert(absender))
      {
        // Start folder for the file dialog, built under the system database directory.
        var docDir = Path.Combine(Quanedex.Common.DConfiguration.SysDbDir, "Elster", "psa", "stamm", "pem");
        var fileDialog = new OpenFileDialog
        {
          Title = "Private-Key-Datei auswählen...",
          Filter = "Zertifikatsdateien|*.pfx;*.p12|PFX-Datei|*.pfx;*.p12",
          CheckFileExists = true,
          CheckPathExists = true
        };
        if (docDir != null)
          fileDialog.InitialDirectory = docDir;

        // ShowDialog returns bool?; GetValueOrDefault turns a cancelled or closed dialog into
        // false.
        var result = fileDialog.ShowDialog(Window.GetWindow(this)).GetValueOrDefault();
        if (!result)
          return;

        var fileName = fileDialog.FileName;
        // Zertifikatspasswort abfragen
        var pwdDlg = new PasswordWindow("Bitte tragen Sie hier Ihr Passwort für Ihr ITSG-Zertifikat ein.", "ITSG-Cert")
        {
          Owner = Window.GetWindow(this)
        };
        // Cancelling the password prompt aborts without reading or changing anything.
        var pwdDlgRes = pwdDlg.ShowDialog().GetValueOrDefault();
        if (!pwdDlgRes)
          return;

        try
        {
          // Only ApplicationException is caught and shown here; other exceptions from the import
          // propagate out of the handler.
          ImportCertFile(fileName, pwdDlg.DecryptedPassword);

        }
        catch (ApplicationException ex)
        {
          _Log.Error(ex.Message, ex);
          MessageBox.Show(Window.GetWindow(this), ex.Message, Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
        }
      }
      else
      {
        // Password-change path: the active entry supplies the current encrypted password, which
        // PasswordChangeWindow receives.
        var activeCert = LoadLastActiveCertStoreEntry(absender);

        // Altes / neues Zertifikatspasswort abfragen
        var pwdDlg = new PasswordChangeWindow("Bitte tragen Sie hier sowohl Ihr altes Passwort als auch das neue Passwort für Ihr ITSG-Zertifikat ein.", activeCert) 
        { Owner = Window.GetWindow(this) };
        var pwdDlgRes = pwdDlg.ShowDialog().GetValueOrDefault();
        if (pwdDlgRes)
        {
          // Haben wir überhaupt das richtige Passwort angegeben, und haben wir es sonst verbockt?
          // Catch-Anweisung fehlt bewusst... 
          var betrNr = absender.Betriebsnummer;
          using (var transact = new DbAction())
          {
            // All of the sender's request and completed entries that share exactly this encrypted
            // password are re-keyed together, so requests and certificates stay openable with one
            // password.
            var encryptedPwdOld = activeCert.CertStorePwd;  // gerade erst aus DB geladen...
            var pwdOld = CertStoreDatabase.DecryptPassword(encryptedPwdOld);
            var pwdNew = pwdDlg.DecryptedNewPassword;
            var certEntries = transact.Session.Query<EveCertStore>()
              .Where(x => x.CertStoreBn == betrNr)
              .Where(x => (x.Status == EveCertStoreStatus.Abgeschlossen || x.Status == EveCertStoreStatus.Antrag))
              .Where(x => x.CertStorePwd == encryptedPwdOld)
              .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))   // String dafür gibts nen Transformator
              .Where(x => x.Absender == absender)
              .ToList();   // bis hierher müsste man auch mit IEnumerable<CertStoreEntry> zurecht kommen
            // Every entry is converted and marked for update before the single commit, so nothing
            // is committed until all conversions have run.
            foreach (var certEntry in certEntries)
            {
              ChangeCertEntryPassword(pwdOld, pwdNew, certEntry);
              transact.Session.Update(certEntry);
            }
            transact.Transaction.Commit();
          }

          // The status is refreshed and the confirmation shown only after the commit.
          UpdateCertInfo();

          // Kunde informieren
          MessageBox.Show(Window.GetWindow(this), "Das Zertifikatspasswort wurde erfolgreich geändert.", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Information);
        }
      }


    }

    /// <summary>
    /// Re-encrypts one entry under the new password: the PFX blob is reopened with the old password
    /// and exported with the new one, and the PEM private key is rewritten encrypted under the new
    /// password. The stored encrypted password is replaced last, so an exception during the
    /// conversion leaves CertStorePwd at its old value.
    /// </summary>
    void ChangeCertEntryPassword(SecureString pwdOld, SecureString pwdNew, EveCertStore certEntry)
    {
      if (certEntry.CertStoreBlob != null)
      {
        // Exportable is required here, otherwise the private key could not be included in the
        // re-export.
        var pfx = new X509Certificate2(certEntry.CertStoreBlob,
          pwdOld, X509KeyStorageFlags.Exportable);
        certEntry.CertStoreBlob = pfx.Export(X509ContentType.Pfx, pwdNew);
      }

      if (certEntry.CertStoreKey != null)
      {
        // Single() demands exactly one RSA parameter set in the stored key and throws on zero or
        // several.
        var certEntryRsaKeyParmArray2 = PfxData.CreateRsaParams(certEntry.CertStoreKey, pwdOld).Single();
        var kp = BouncyCastleUtilities.GetRsaKeyPair(certEntryRsaKeyParmArray2);
        var sw = new StringWriter();
        var pw = new PemWriter(sw);
        var sr = new SecureRandom();
        // The key is written as PEM encrypted with des-ede3-cbc, using the new password as
        // characters and a fresh SecureRandom for the IV.
        pw.WriteObject(kp.Private, "des-ede3-cbc", CertStoreDatabase.ToString(pwdNew).ToCharArray(), sr);
        // The PEM text is stored as ASCII bytes, the same encoding
        // CertRequestToOstcV2SentApplication uses to read it back.
        certEntry.CertStoreKey = Encoding.ASCII.GetBytes(sw.ToString());
      }

      certEntry.CertStorePwd = CertStoreDatabase.EncryptPassword(pwdNew);
    }

    // return false: Abbruch
    bool InvalidateOldCerts(AbsenderOnlineversand absender, DbAction dbAction)
    {
      // Collects the sender's completed entries and open requests. When requests exist, the user
      // is asked: Yes rejects them, No keeps them, and Cancel or closing returns false before
      // anything is changed. In every non-aborted case all completed entries are rejected. The
      // changes are only queued in the caller's session, and the caller commits.
      var activeCerts = dbAction.Session.Query<EveCertStore>()
        .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))   // String dafür gibts nen Transformator
        .Where(x => x.CertStoreBn == absender.Betriebsnummer)
        .Where(x => x.Status == EveCertStoreStatus.Abgeschlossen)
        .Where(x => x.Absender == absender)
        .ToList();
      var requests = dbAction.Session.Query<EveCertStore>()
        .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))   // String dafür gibts nen Transformator
        .Where(x => x.CertStoreBn == absender.Betriebsnummer)
        .Where(x => x.Status == EveCertStoreStatus.Antrag)
        .Where(x => x.Absender == absender)
        .ToList();

      if (requests.Count > 0)
      {
                var msg =
                "Es wurde ein aktiver Zertifikatsantrag gefunden.\nWollen Sie den Zertifikatsantrag abbrechen?";
        // The default button is No, so pressing Enter keeps the open requests.
        var msgResult = MessageBox.Show(Window.GetWindow(this), msg, Properties.Resources.AppTitle, MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.No);
        bool ok;
        switch (msgResult)
        {
          case MessageBoxResult.Yes:
            ok = true;
            break;
          case MessageBoxResult.No:
            ok = false;
            break;
          case MessageBoxResult.Cancel:
          default:
            return false;
        }

        if (ok)
          foreach (var request in requests)
          {
            request.Status = EveCertStoreStatus.Zurückgewiesen;
            dbAction.Session.Update(request);
          }
      }

      foreach (var activeCert in activeCerts)
      {
        activeCert.Status = EveCertStoreStatus.Zurückgewiesen;
        dbAction.Session.Update(activeCert);
      }

      return true;
    }

    /// <summary>
    /// Validates the file, reduces it to the single ITSG certificate, then rejects older entries
    /// and stores the new entry as Aktiv in one transaction. An error message from GetCertError
    /// stops the import with a dialog before anything is written.
    /// </summary>
    void ImportCertFile(string certFileName, SecureString pwd)
    {
      var allBytes = File.ReadAllBytes(certFileName);
      var certError = GetCertError(allBytes, pwd);
      if (certError != null)
      {
        MessageBox.Show(Window.GetWindow(this), $"Das Zertifikat wurde aus folgendem Grund abgewiesen:\n{ErrorMessageCleanup.CleanupChilkatErrorLog(certError)}", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
        return;
      }
      var pfxCollection = new X509Certificate2Collection();
      // Only the PFX password is used here; the exportable flag lets the key go into the re-export
      // on the next line.
      pfxCollection.Import(allBytes, CertStoreDatabase.ToString(pwd), X509KeyStorageFlags.Exportable);
      // Only the certificate whose Subject contains "OU=BN" is kept, exported with its key and the
      // same password; GetCertError has already checked that such a certificate exists.
      allBytes = pfxCollection.Cast<X509Certificate2>().Where(x => x.Subject.Contains("OU=BN")).First().Export(X509ContentType.Pfx, pwd);

      // Zertifikat zu den Daten hinzufügen
      // Begin Database Transaction
      // Invalidate old certs
      // Store new cert
      // Commit Transaction

      var absender = GetSender();
      using (var transact = new DbAction())
      {
        // If the user cancels in InvalidateOldCerts, the method returns without committing and
        // without refreshing the page.
        if (!InvalidateOldCerts(absender, transact))
          return;
        // The new entry is created directly with status Aktiv, and SaveP12 stores the reduced PFX
        // bytes and the password in it.
        var certEntry = CertStoreDatabase.CreateCert(absender, CertStoreType, EveCertStoreStatus.Aktiv);
        CertStoreDatabase.SaveP12(certEntry, allBytes, null, pwd);

        transact.Transaction.Commit();
      }

      // Refresh after commit so HasCertificate sees the new blob and the button switches to
      // password-change mode.
      UpdateCertInfo();
      UpdateCertImportButton();
    }

    /// <summary>
    /// Returns null when the PFX is acceptable, otherwise a user-facing reason. Any exception (for
    /// example a wrong password or corrupt data) is turned into its message instead of propagating.
    /// </summary>
    string GetCertError(byte[] blob, SecureString password)
    {
      try
      {
        var certificates = new X509Certificate2Collection();

        certificates.Import(blob,
          CertStoreDatabase.ToString(password), X509KeyStorageFlags.Exportable);
        // The ELSTER check only runs when the file holds more than or fewer than one certificate;
        // a single-certificate file goes straight to the OU=BN test.
        if (certificates.Count != 1)
        {
          foreach (var entry in certificates)
          {
            if (entry.Issuer.StartsWith("CN=ElsterRootCA"))
              return "Das Zertifikat ist ein ELSTER-Zertifikat. Es muss ein ITSG-Zertifikat importiert werden.";
          }
        }

        var itsgCertificate = certificates.Cast<X509Certificate2>().Where(x => x.Subject.Contains("OU=BN")).FirstOrDefault();
        if (itsgCertificate == null)
        {
          return "Es wurde kein ITSG-Zertifikat gefunden.";
        }

        if (!itsgCertificate.HasPrivateKey)
        {
          return "Dem Zertifikat fehlt der private Schlüssel.";
        }

        // The local blob is replaced by a PFX holding only the ITSG certificate, so the date check
        // below reads that certificate.
        blob = itsgCertificate.Export(X509ContentType.Pfx, password);

        var now = DateTime.Now;
        var info = App.GetCertInfo(GetSender(), blob, password);

        // The validity window is compared against local time; a future start date or a past end
        // date rejects the file.
        if (info.StartDatum > now)
          return "Das Zertifikat ist noch nicht gültig";
        if (info.EndDatum < now)
          return "Das Zertifikat ist abgelaufen";

        return null;
      }
      catch (Exception ex)
      {
        return ex.Message;
      }
    }

    /// <summary>
    /// CLR wrapper for the read-only dependency property; it has no setter because writes need
    /// StandardCompanyNumberKey.
    /// </summary>
    public string StandardCompanyNumber
    {
      get { return (string)GetValue(StandardCompanyNumberProperty); }
    }

    /// <summary>
    /// async void click handler. With Ctrl held it runs the re-confirmation flow instead. Otherwise
    /// it warns when an open request already exists, then lets App.CreateItsgCert create the
    /// request and refreshes the status. The sender comes straight from the DataContext, not from
    /// GetSender.
    /// </summary>
    async void BtnCreateCertClick(object sender, RoutedEventArgs rEvt)
    {
      if (_CtrlKeyPressed)
      {
        await RepeatOrderOstcV2CertificateAsync();
        return;
      }

      var configData = (ConfigData)DataContext;
      var wnd = Window.GetWindow(this);
      using (new DbAction())
      {
        var openCertRequest = CertStoreDatabase.LoadCert(
          configData.Absender,
          CertStoreEntryType.ItsgZertifikat,
          EveCertStoreStatus.Antrag);

        // Only answering Yes continues past the warning; No leaves everything unchanged.
        if (openCertRequest != null && openCertRequest.Status == EveCertStoreStatus.Antrag)
        {
          if (MessageBox.Show(wnd, "Es wurde bereits ein Zertifikat angefordert.\nWollen Sie wirklich ein zweites Zertifikat anfordern?", Properties.Resources.AppTitle, MessageBoxButton.YesNo, MessageBoxImage.Warning) != MessageBoxResult.Yes)
            return;
        }
      }

      App.CreateItsgCert(wnd, configData.Absender);
      UpdateCertInfo();
    }

    /// <summary>
    /// P7C-Zertifizierungsantwort aufnehmen, den öffentlichen Teil des Zertifikates
    /// kopieren.
    /// </summary>
    /// <param name="data">ITSG-Zertifikat im P7C-Format</param>
    void ImportP7C(byte[] data)
    {
      // Splits the P7C into certificates and picks the single one whose Subject contains "BN";
      // SingleOrDefault throws if several match, and none matching raises CertStoreException.
      var pfxData = new PfxData();
      X509Certificate2[] certs = pfxData.GetCertsFromP7C(data);

      // Das Zertifikat für den Absender herausfischen 
      var responseCert = certs.Where(x => x.Subject.Contains("BN")).SingleOrDefault();
      if (responseCert == null)
        throw new CertStoreException("Das Zertifikat konnte in der P7C-Datei nicht gefunden werden. Das Zertifikat muss im \"Subject\" den Text BN enthalten.");

      // Kompletten Zertifikatsstack: CA-Zertifikate für OstcCertStore
      var chainCol = new X509Certificate2Collection(certs);

      var absender = GetSender();
      var pendingCert = responseCert.RawData;
      // The chain is every other certificate in the file, identified by reference, and is later
      // stored as a serialized store next to the entry.
      var certChain = chainCol.Cast<X509Certificate2>().Where(x => (!ReferenceEquals(x, responseCert))).ToList();
      using (var action = new DbAction())
      {
        var session = action.Session;
        // Completed entries with a PFX blob, which are rejected once a request accepts the
        // response.
        var activeCerts = session.Query<EveCertStore>()
          .Where(x => x.CertStoreBn == absender.Betriebsnummer)
          .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))   // String dafür gibts nen Transformator
          .Where(x => x.Status == EveCertStoreStatus.Abgeschlossen)
          .Where(x => x.CertStoreBlob != null)
          .Where(x => x.Absender == absender)
          .ToList();

        // Candidates for the response: open requests plus completed entries that have a
        // certificate but no PFX blob.
        var certRequests = session.Query<EveCertStore>()
          .Where(x => x.CertStoreBn == absender.Betriebsnummer)
          .Where(x => x.Absender == absender)
          .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))   // String dafür gibts nen Transformator
          .Where(x => 
            (x.Status == EveCertStoreStatus.Abgeschlossen && x.CertStoreCert != null && x.CertStoreBlob == null) // V1.1.0.28 Abwärtskompatibilität
            || x.Status == EveCertStoreStatus.Antrag)
          .ToList();

        EveCertStore finalCert = null;
        var unusedCertStores = new List<EveCertStore>();
        var any = false;
        // Each candidate's stored key is combined with the response certificate, and a test
        // signature decides whether they form a pair. Matching candidates become Aktiv with PFX,
        // certificate and chain, while the rest are collected for rejection. If several match,
        // finalCert is the last one.
        foreach (var certRequest in certRequests)
        {
          // Zertifikat mit dem öffentlichen Schlüssel verknüpfen und schreiben

          // Key checken - Schlüsselpaar und Zertifikat müssen zueinander passen!
          var pwd2 = CertStoreDatabase.DecryptPassword(certRequest.CertStorePwd);
          // The entry's password is decrypted and used both to open the stored key and, below, to
          // protect the exported PFX.
          var cert = PfxData.CreatePFX(pendingCert, certRequest.CertStoreKey, pwd2, false);

          // Versuchen wir ma was zu signen
          if (PfxData.IsCertCryptWorking(cert))
          {
            var store = new X509Certificate2Collection(certChain.ToArray());
            var certChainBlob = store.Export(X509ContentType.SerializedStore);
            certRequest.CertStoreBlob = cert.Export(X509ContentType.Pfx, pwd2);
            certRequest.CertStoreCert = pendingCert;
            certRequest.CertStoreChain = certChainBlob;
            certRequest.Status = EveCertStoreStatus.Aktiv;
            action.Session.Update(certRequest);
            finalCert = certRequest;
            any = true;
          }
          else
          {
            unusedCertStores.Add(certRequest);
            }
        }

        // Throws before any commit when no stored key fits the certificate, so nothing changes in
        // the database.
        if (!any)
          throw new CertStoreException("Das Zertifikat passt nicht zu dem in der Datenbank hinterlegten privaten Schlüssel.\nEine mögliche Ursache könnte sein, dass eine falsche (z.B. veraltete) Zertifizierungsantwort eingelesen wurde.");
        foreach (var oldCert in unusedCertStores)
        {
          oldCert.Status = EveCertStoreStatus.Zurückgewiesen;
          session.Update(oldCert);
        }
        // Within one NHibernate session the same row maps to the same instance, so the reference
        // check spares the newly activated entry.
        foreach (var oldCert in activeCerts)
        {
          if (!ReferenceEquals(oldCert, finalCert))
          {
            oldCert.Status = EveCertStoreStatus.Zurückgewiesen;
            session.Update(oldCert);
          }
        }

        action.Transaction.Commit();
      }
      // Receiving-office certificates are reloaded for the sender after the commit.
      EveMain.Instance.LoadAnnahmeAgv(absender);
      // Installing into the system store is controlled by an application setting that defaults to
      // true; GetCertInstallMode returning null skips it.
      if (DConfiguration.GetAppBool("Oluemp", "InstallCertificates", true))
      {
        var installModeInfo = CertInfo.GetCertInstallMode(Window.GetWindow(this));
        if (installModeInfo != null)
        {
          using (var mySession = DatabaseHelper.SessionFactory.OpenSession())
          {
            // A separate plain session is opened here, and it looks for an active entry of type
            // "P12" rather than the ITSG type string used elsewhere in this class.
            var certStore = mySession.Query<EveCertStore>().FirstOrDefault(x => (x.Absender == absender) && (x.CertStoreType == "P12") && (x.Status == EveCertStoreStatus.Aktiv));
            if (certStore != null)
            {
              try
              {
                CertInfo.InstallCertificates(certStore, installModeInfo.Item1, installModeInfo.Item2);
              }
              catch (Exception ex)
              {
                  // Installation failures are shown to the user and do not undo the import that
                  // was already committed.
                  ShowException("Fehler bei der Zertifikat-Installation", ex);
              }

            }
          }
        }
      }
    }

    /// <summary>
    /// Uses the exception message as the dialog content.
    /// </summary>
    private void ShowException(string mainInstruction, Exception ex)
    {
      ShowException(mainInstruction, ex.Message, ex);
    }

    /// <summary>
    /// Shows an error task dialog whose expandable section holds the full exception text, including
    /// the stack trace.
    /// </summary>
    private void ShowException(string mainInstruction, string content, Exception ex)
    {
      var td = new Ookii.Dialogs.Wpf.TaskDialog
      {
        MainInstruction = mainInstruction,
        AllowDialogCancellation = true,
        ExpandedInformation = ex.ToString(),
        Content = content,
        WindowTitle = DOffice.Product,
        MainIcon = Ookii.Dialogs.Wpf.TaskDialogIcon.Error,
        CenterParent = true
      };
      td.Buttons.Add(new Ookii.Dialogs.Wpf.TaskDialogButton(ButtonType.Ok));
      td.ShowDialog(Window.GetWindow(this));
    }

    /// <summary>
    /// Reads the whole file into memory and hands it to the byte-array overload.
    /// </summary>
    void ImportP7C(string fileName)
    {
      ImportP7C(File.ReadAllBytes(fileName));
    }

    /// <summary>
    /// Tries the online OSTC V2 collection first and reacts to its outcome: Success checks
    /// receiving-office certificates, NoData goes straight to manual P7C import, TryAgain is
    /// informational, and Error may offer a manual import. Any exception, including one from the
    /// async call, ends in a task dialog.
    /// </summary>
    async void btnReadCertResponse_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        // The wait cursor stays on across the await and any dialogs inside the block.
        using (new WaitCursor())
        {
          var result = await ReceiveOstcV2ResponsesAsync();
          switch (result.Type)
          {
            case CertReceiveResult.ResultType.Success:
              CheckAnnahmeAgv();
              break;
            case CertReceiveResult.ResultType.NoData:
              AskForManualP7CImport();
              break;
            case CertReceiveResult.ResultType.TryAgain:
              MessageBox.Show(result.ErrorMessage, Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Information);
              break;
            case CertReceiveResult.ResultType.Error:
              if (result.ErrorTryManualImport)
              {
                var sb = new StringBuilder(result.ErrorMessage);
                sb.AppendLine();
                sb.AppendLine("Wollen Sie manuell eine P7C-Datei importieren?");
                if (MessageBox.Show(sb.ToString(), Properties.Resources.AppTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                  AskForManualP7CImport();
                }
              }
              else
              {
                MessageBox.Show(result.ErrorMessage, Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
              }
              break;
            default:
              throw new ArgumentOutOfRangeException();
          }
        }
      }
      catch (Exception ex)
      {
        var msg = $"{ex.Message}\n\nUrsachen dafür könnten sein, dass die Datei defekt ist oder das Nutzer-Zertifikat nicht gefunden werden konnte.";
        TaskDialogInterop.TaskDialog.Show(new TaskDialogOptions
        {
          Owner = Window.GetWindow(this),
          CommonButtons = TaskDialogCommonButtons.Close,
          MainIcon = VistaTaskDialogIcon.Error,
          Title = Properties.Resources.AppTitle,
          MainInstruction = "Beim Einlesen der Zertifikats-Antwort ist ein Fehler aufgetreten.",
          Content = msg,
          ExpandedInfo = ex.ToString(),
          ExpandedByDefault = false,
          ExpandToFooter = true
        });
      }
    }

    /// <summary>
    /// After a successful manual import the status and button are refreshed, then CheckAnnahmeAgv
    /// may offer an update. Any failure, including a cancelled import or a CertStoreException, is
    /// shown in a task dialog.
    /// </summary>
    void AskForManualP7CImport()
    {
      try
      {
        var openDialog = new OpenFileDialog
        {
          Title = "P7C-Datei auswählen...",
          Filter = "P7C-Datei|*.p7c|Alle Dateien|*.*",
          CheckFileExists = true,
          CheckPathExists = true
        };
        var result = openDialog.ShowDialog(Window.GetWindow(this)).GetValueOrDefault();
        if (result)
        {
          using (new WaitCursor())
          {
            ImportP7C(openDialog.FileName);
          }
          UpdateCertInfo();
          UpdateCertImportButton();
          CheckAnnahmeAgv();
        }
      }
      catch (Exception ex)
      {
        var msg = $"{ex.Message}\n\nUrsachen dafür könnten sein, dass die Datei defekt ist oder das Nutzer-Zertifikat nicht gefunden werden konnte.";
        TaskDialogInterop.TaskDialog.Show(new TaskDialogOptions
        {
          Owner = Window.GetWindow(this),
          CommonButtons = TaskDialogCommonButtons.Close,
          MainIcon = VistaTaskDialogIcon.Error,
          Title = Properties.Resources.AppTitle,
          MainInstruction = "Beim Einlesen der Zertifikats-Antwort ist ein Fehler aufgetreten.",
          Content = msg,
          ExpandedInfo = ex.ToString(),
          ExpandedByDefault = false,
          ExpandToFooter = true
        });
      }
    }

    /// <summary>
    /// Asks whether the receiving-office certificates should be updated for the current certificate
    /// and loads them online on Yes. The commit runs only if the DbAction has a transaction.
    /// </summary>
    void CheckAnnahmeAgv()
    {
      using (var action = new DbAction())
      {
        var absender = GetSender();
        var loadAnnahmeAgv = new LoadAnnahmeAgv(action.Session, absender);

        if (loadAnnahmeAgv.IsUpdateRequired())
        {
          if (
            MessageBox.Show("Die Zertifikate der Annahmestellen müssen für das neue Zertifikat aktualisiert werden. Soll die Aktualisierung jetzt durchgeführt werden (empfohlen)?",
            Properties.Resources.AppTitle, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
          {
            loadAnnahmeAgv.LoadPublicCertsOnline();
          }
        }
        action.Transaction?.Commit();
      }
    }

    /// <summary>
    /// Collects open OSTC V2 requests newest first and tries to download a certificate for each in
    /// turn. The first successful download rejects the completed entries, activates that request
    /// and commits. OSTCException failures are skipped, but the first one is remembered to build
    /// the result.
    /// </summary>
    async Task<CertReceiveResult> ReceiveOstcV2ResponsesAsync()
    {
      OSTCException requestException = null;
      var requests = new List<EveCertStore>();
      using (var dbAction = new DbAction())
      {
        var absender = GetSender();

        var allRequests = dbAction.Session.Query<EveCertStore>()
          .Where(x => x.Status == EveCertStoreStatus.Antrag)
          .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))
          .Where(x => x.CertStoreRequestId != null)
          .Where(x => x.Absender == absender)
          .Where(x => x.CertStoreRequestId.StartsWith("ostcv2/"))
          .ToList();

        // Sort key: the prefix and the next two characters are skipped and the rest is parsed as
        // decimal. For example, "ostcv2/07123" gives Substring(9) = "123", which is 123. Non-digit
        // text makes Convert.ToInt32 throw.
        requests.AddRange(allRequests.OrderByDescending(x =>
        {
          const int prefixLength = 7; // "ostcv2/"
          const int randomDigits = 2; // Zufallszahl am Ende, die mit der Buchstabensequenz-ID verkettet wird
          return Convert.ToInt32(x.CertStoreRequestId.Substring(prefixLength + randomDigits), 10);
        }));

        // With no request stored there is nothing to report, and the caller falls back to manual
        // P7C import.
        if (requests.Count == 0)
        {
          // Sofern es auch gar keine Anfrage gab, brauchen wir auch keine Fehlermeldung 
          return new CertReceiveResult(CertReceiveResult.ResultType.NoData);
        }

        Quanedex.Common.OSTC.SenderId.FromBnr(absender.Betriebsnummer);

        // The OSTC client is built once and reused for every request in the loop.
        var certStore = new OstcCertStore(dbAction.Session, absender);
        var sender = new OSTCSender(certStore.SenderId, absender.Name1);
        var client = new OSTCClient(sender, certStore, OstcConfig.ServerUriV2, OstcConfig.CredentialsV2)
        {
          Proxy = DInetConnection.CreateProxy()
        };
        foreach (var certRequest in requests)
        {
          var application = CertRequestToOstcV2SentApplication(certRequest);

          OSTCReceivedCertificate result;
          try
          {
            result = await client.DownloadCertificate(application);
          }
          catch (OSTCException ex)
          {
            // Only the first OSTCException is kept; later failures are skipped without overwriting
            // it.
            if (requestException == null)
              requestException = ex;
            continue;
          }

          var allActiveCerts = dbAction.Session.Query<EveCertStore>()
            .Where(x => x.CertStoreBn == absender.Betriebsnummer)
            .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))   // String dafür gibts nen Transformator
            .Where(x => x.Status == EveCertStoreStatus.Abgeschlossen)
            .Where(x => x.CertStoreBlob != null)
            .Where(x => x.Absender == absender)
            .ToList();
          // Earlier completed entries with a PFX are rejected before the downloaded certificate is
          // written into the request.
          foreach (var oldCert in allActiveCerts)
          {
            oldCert.Status = EveCertStoreStatus.Zurückgewiesen;
            dbAction.Session.Update(oldCert);
          }

          certRequest.CertStoreBlob = result.CertificatePfx;
          certRequest.CertStoreCert = result.Certificate;
          certRequest.CertStoreChain = result.CertificateChain;
          certRequest.Status = EveCertStoreStatus.Aktiv;
          dbAction.Session.Update(certRequest);
          UpdateCertInfo();
          UpdateCertImportButton();

          // The commit runs only when the DbAction has a transaction, and the method returns after
          // the first successful request without trying older ones.
          dbAction.Transaction?.Commit();
          return new CertReceiveResult(CertReceiveResult.ResultType.Success);
        }
      }

      // A still-being-processed exception maps to TryAgain with instructions instead of an error.
      if (requestException is OSTCZertifikatInBearbeitungException)
      {
        return new CertReceiveResult(CertReceiveResult.ResultType.TryAgain, "Der Zertifikatsantrag ist noch in Bearbeitung.\nBitte stellen Sie sicher dass der ausgedruckte Antrag an das ITSG-Trust Center gesendet wurde (nicht nötig bei einem Folgeantrag) und versuchen Sie es später erneut.");

      }

      // Other download errors are reported with ErrorTryManualImport set, so the caller offers a
      // P7C import.
      if (requestException != null)
      {
        return new CertReceiveResult(CertReceiveResult.ResultType.Error, $"Die Abholung des Zertifikatsantrags ist fehlgeschlagen:\n\n{requestException.Message}", true);
      }
        return new CertReceiveResult(CertReceiveResult.ResultType.Error, $"Die Abholung des Zertifikatsantrags ist fehlgeschlagen.", true);
    }

    /// <summary>
    /// Outcome of the online collection as read by btnReadCertResponse_Click.
    /// </summary>
    struct CertReceiveResult
    {
      public enum ResultType
      {
        Success,
        NoData,
        TryAgain,
        Error
      }

      public readonly ResultType Type;
      public readonly string ErrorMessage;
      public readonly bool ErrorTryManualImport;

      /// <summary>
      /// The message and the manual-import flag are optional; Success and NoData pass only the
      /// type.
      /// </summary>
      public CertReceiveResult(ResultType type, string errorMessage = null, bool errorTryManualImport = false)
      {
        Type = type;
        ErrorMessage = errorMessage;
        ErrorTryManualImport = errorTryManualImport;
      }
    }

    /// <summary>
    /// Rebuilds the OSTC application from a stored request: the order id is the request id without
    /// "ostcv2/", the PEM key is turned back into text, and the stored password is decrypted into a
    /// plain string.
    /// </summary>
    static OSTCSentApplication CertRequestToOstcV2SentApplication(EveCertStore certRequest)
    {
      const int prefixLength = 7; // "ostcv2/"
      return new OSTCSentApplication
      {
        OrderId = certRequest.CertStoreRequestId.Substring(prefixLength),
        CertificateRequest = certRequest.CertStoreP10,
        PrivateKey = Encoding.ASCII.GetString(certRequest.CertStoreKey),
        Password = CertStoreDatabase.ToString(CertStoreDatabase.DecryptPassword(certRequest.CertStorePwd))
      };

    }

    /// <summary>
    /// Ctrl-click path. After a warning, it lists open OSTC V2 requests newest first and, for each
    /// one the user confirms, recomputes the hash and re-sends the order. A failure is shown per
    /// request and the loop moves on to the next one.
    /// </summary>
    async Task RepeatOrderOstcV2CertificateAsync()
    {
      var resultMain = MessageBox.Show("Achtung: Es wurde die STRG-Taste gedrückt. Mit dieser Funktion bestätigen Sie den Auftrag einer Zertifikatsanforderung erneut, falls Olümp bei der Beantragung abgestürzt ist.\n\n" + 
        "Benutzen Sie diese Funktion nur auf Anforderung des Kundendienstes. Klicken Sie andernfalls auf 'Abbrechen'.", Properties.Resources.AppTitle, MessageBoxButton.OKCancel, MessageBoxImage.Warning);

      if (resultMain != MessageBoxResult.OK)
        return;

      try
      {
        var certRequestsUsingHttp = new List<EveCertStore>();
        using (var dbAction = new DbAction())
        {
          var absender = GetSender();
          var requests = dbAction.Session.Query<EveCertStore>()
            .Where(x => x.Status == EveCertStoreStatus.Antrag)
            .Where(x => x.CertStoreType == CertStoreDatabase.ToString(CertStoreType))
            .Where(x => x.CertStoreRequestId != null)
            .Where(x => x.Absender == absender)
            .Where(x => x.CertStoreRequestId.StartsWith("ostcv2/"))
            .ToList();

          // Same ordering rule as in ReceiveOstcV2ResponsesAsync, so the prompts start with the
          // highest numeric request id.
          certRequestsUsingHttp.AddRange(requests.OrderByDescending(x =>
          {
            const int prefixLength = 7; // "ostcv2/"
            const int randomDigits = 2; // Zufallszahl am Ende, die mit der Buchstabensequenz-ID verkettet wird
            return Convert.ToInt32(x.CertStoreRequestId.Substring(prefixLength + randomDigits), 10);
          }));

          if (certRequestsUsingHttp.Count == 0)
          {
            MessageBox.Show("Es stehen keine Zertifikatsanforderungen aus, die erneut bestätigt werden können.", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
            return;
          }

          var certIndex = 1;
          foreach (var certRequest in certRequestsUsingHttp)
          {
            var resultDlgCer = MessageBox.Show($"(Antrag {certIndex++} von {certRequestsUsingHttp.Count}): Zertifikatsantrag " +
              $"{certRequest.CertStoreRequestId.Substring(7 /* "ostcv2/".Length */)} für Betriebsnummer " +
              $"{certRequest.CertStoreBn} jetzt erneut bestätigen?", Properties.Resources.AppTitle, MessageBoxButton.YesNo, MessageBoxImage.Warning);

            if (resultDlgCer == MessageBoxResult.Yes)
            {
              var application = CertRequestToOstcV2SentApplication(certRequest);

              try
              {
                // The hash is computed from the CSR's public key before sending, because the
                // rebuilt application does not carry it.
                RecreateOstcV2ApplicationHash(application);

                var certStore = new OstcCertStore(dbAction.Session, absender);
                var client = new OSTCClient(new OSTCSender(certStore.SenderId, absender.Name1), certStore, OstcConfig.ServerUriV2, OstcConfig.CredentialsV2)
                {
                  Proxy = DInetConnection.CreateProxy()
                };
                await client.OrderApplication(application);
                MessageBox.Show("Der Antrag wurde erfolgreich bestätigt.", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Information);
              }
              catch (Exception ex)
              {
                MessageBox.Show($"Bei dem Antrag ist ein Fehler aufgetreten:\n{ex}", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
              }
            }
          }
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show($"Es ist ein Fehler aufgetreten:\n{ex}", Properties.Resources.AppTitle, MessageBoxButton.OK, MessageBoxImage.Error);
      }
    }


    /// <summary>
    /// PublicKey aus dem CSR lesen und damit den Hash berechnen.
    /// Damit sollte missbräuchliche Verwendung der Daten verhindert werden.
    /// </summary>
    /// <param name="application"></param>
    private static void RecreateOstcV2ApplicationHash(OSTCSentApplication application)
    {
      // Parses the stored PKCS#10 request; the cast requires an RSA public key and throws
      // InvalidCastException for any other key type.
      var req = new Pkcs10CertificationRequest(application.CertificateRequest);
      AsymmetricKeyParameter publicKey = req.GetPublicKey();
      application.Hash = Quanedex.Common.OSTC.OSTCUtils.CalculatePublicKeyHash((RsaKeyParameters)publicKey);
    }

    /// <summary>
    /// Releasing Ctrl clears the override. Every key release, Ctrl or not, re-evaluates the import
    /// button, and that evaluation queries the database.
    /// </summary>
    void SvSettings_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl)
      {
        _CtrlKeyPressed = false;
      }
      UpdateCertImportButton();
    }

    /// <summary>
    /// Pressing Ctrl switches the import button into forced-import mode. Every key press
    /// re-evaluates the button, including repeats from a held key.
    /// </summary>
    void SvSettings_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.LeftCtrl || e.Key == Key.RightCtrl)
      {
        _CtrlKeyPressed = true;
      }
      UpdateCertImportButton();
    }
  }
}
