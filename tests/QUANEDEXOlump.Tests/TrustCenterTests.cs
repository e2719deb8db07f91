/*
 * A local OSTC server on port 48094 stands in for the trust center and serves one receiving-office
 * certificate from a temp folder; the setting is pointed at it. The tests share that server and a
 * TestDatabase through class fixtures, and each uses a sender with its own Betriebsnummer so their
 * entries stay apart. An application is stored as an Antrag entry whose request id is "ostcv2/"
 * plus the order id. Once the order is placed, FetchAnswer downloads the certificate and turns
 * that same row into the active entry.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Eve.Crypt;
using NHibernate.Linq;
using QUANEDEX.Olump;
using QUANEDEX.Olump.Utils;
using Quanedex.Common;
using Quanedex.Common.OSTC;
using Quanedex.Common.OSTC.V2;
using Quanedex.Entities;
using Xunit;
using App = QUANEDEX.Olump.App;

/// <summary>The trust center's stand-in on the port that the setting Oluemp.OstcServerUriV2 names, a receiving office's certificate in its folder.</summary>
public sealed class OstcServerFixture : IDisposable
{
  /// <summary>
  /// The port here must match the one handed to OstcServer; the unreachable-server test restores
  /// this exact value when it finishes.
  /// </summary>
  public const string Uri = "http://127.0.0.1:48094/";
  public readonly string Folder = Path.Combine(Path.GetTempPath(), "ostc-" + Guid.NewGuid().ToString("N"));
  /// <summary>
  /// GetEncoded yields the certificate's DER bytes, which are written as annahme.cer and later
  /// compared byte for byte.
  /// </summary>
  public readonly byte[] ReceivingOffice = TestCertificates.Certificate(TestCertificates.NewKey(), "CN=Annahmestelle,OU=BN10101010,O=ITSG").GetEncoded();
  public readonly OstcServer.OstcServer Server;

  public OstcServerFixture()
  {
    Directory.CreateDirectory(Folder);
    File.WriteAllBytes(Path.Combine(Folder, "annahme.cer"), ReceivingOffice);
    Server = new OstcServer.OstcServer(48094, Folder);
    DConfiguration.SetAppValue("Oluemp", "OstcServerUriV2", Uri);
  }

  public void Dispose()
  {
    // The server is stopped before its folder is deleted.
    Server.Dispose();
    Directory.Delete(Folder, true);
  }
}

// The configuration page's trust-center jobs through the code below its WPF handlers: App.CreateItsgCert's application,
// the fetch of the certification answer (ReceiveOstcV2ResponsesAsync), the receiving offices' certificates (CheckAnnahmeAgv).
public class TrustCenterTests : IClassFixture<TestDatabase>, IClassFixture<OstcServerFixture>
{
  readonly TestDatabase _db;
  readonly OstcServerFixture _server;

  public TrustCenterTests(TestDatabase db, OstcServerFixture server)
  {
    _db = db;
    _server = server;
  }

  /// <summary>
  /// The lookup runs inside its own DbAction; tests expect null when no entry has that type and
  /// status.
  /// </summary>
  static EveCertStore Load(AbsenderOnlineversand absender, CertStoreEntryType type, EveCertStoreStatus status)
  {
    using (new DbAction())
      return CertStoreDatabase.LoadCert(absender, type, status);
  }

  /// <summary>The page's ReceiveOstcV2ResponsesAsync on the sender's open request: its application, the download, the entry made active.</summary>
  static void FetchAnswer(AbsenderOnlineversand absender)
  {
    using (var action = new DbAction())
    {
      // Single fails unless the sender has exactly one open request with the "ostcv2/" prefix.
      var request = action.Session.Query<EveCertStore>().Single(x => x.Absender == absender && x.Status == EveCertStoreStatus.Antrag && x.CertStoreRequestId.StartsWith("ostcv2/"));
      var application = new OSTCSentApplication
      {
        OrderId = request.CertStoreRequestId.Substring(7),
        CertificateRequest = request.CertStoreP10,
        PrivateKey = Encoding.ASCII.GetString(request.CertStoreKey),
        Password = CertStoreDatabase.ToString(CertStoreDatabase.DecryptPassword(request.CertStorePwd))
      };
      // The async download is waited on synchronously, so its exceptions reach the caller
      // directly, which lets a test assert them.
      var result = App.OstcClient(action.Session, absender).DownloadCertificate(application).GetAwaiter().GetResult();
      request.CertStoreBlob = result.CertificatePfx;
      request.CertStoreCert = result.Certificate;
      request.CertStoreChain = result.CertificateChain;
      // The request row itself is set active and updated, so no Antrag entry is left behind.
      request.Status = EveCertStoreStatus.Aktiv;
      action.Session.Update(request);
      action.Transaction.Commit();
    }
  }

  [Fact]
  public void An_application_is_kept_as_Antrag_and_in_Bearbeitung_until_ordered_then_its_certificate_fits_the_key_and_becomes_active()
  {
    var absender = _db.NewAbsender("12345678");

    var application = App.SendItsgCertApplication(absender, TestCertificates.Pwd("geheim"));
    var request = Load(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Antrag);
    Assert.Equal("ostcv2/" + application.OrderId, request.CertStoreRequestId);
    // The request id is kept before the order is placed, and fetching at that point throws the "in
    // Bearbeitung" exception.
    Assert.Matches("^ostcv2/[0-9]{3,}$", request.CertStoreRequestId);
    Assert.Throws<OSTCZertifikatInBearbeitungException>(() => FetchAnswer(absender));

    // as CreateItsgCert orders it
    App.OstcClient(null, absender).OrderApplication(application).GetAwaiter().GetResult();
    FetchAnswer(absender);

    var active = Load(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv);
    // The same CertStoreId shows that the request row became the active entry, rather than a new
    // row being added.
    Assert.Equal(request.CertStoreId, active.CertStoreId);
    Assert.Null(Load(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Antrag));
    // The downloaded certificate, the request's PEM key and the decrypted password must together
    // give a working pfx.
    Assert.True(PfxData.IsCertCryptWorking(PfxData.CreatePFX(active.CertStoreCert, active.CertStoreKey, CertStoreDatabase.DecryptPassword(active.CertStorePwd), false)));
    using (var s = _db.Open())
      Assert.Contains("OU=BN12345678", new OstcCertStore(s, absender).GetCertificate(SenderId.FromBnr("12345678")).Subject);
  }

  [Fact]
  public void The_receiving_offices_certificates_are_loaded_once_for_the_active_certificate_and_again_for_a_new_one()
  {
    var absender = _db.NewAbsender("23456789");
    // Each call opens its own session, so it sees what the other steps have committed.
    Func<bool> updateRequired = () =>
    {
      using (var s = _db.Open())
        return new LoadAnnahmeAgv(s, absender).IsUpdateRequired();
    };
    Action import = () =>
    {
      var key = TestCertificates.NewKey();
      var p12 = TestCertificates.P12(key, TestCertificates.Certificate(key, "CN=Bau GmbH,OU=BN23456789"), "geheim");
      using (var action = new DbAction())
      {
        CertStoreDatabase.SaveP12(CertStoreDatabase.CreateCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv), p12, null, TestCertificates.Pwd("geheim"));
        action.Transaction.Commit();
      }
    };
    // With no active certificate no load is required; an import makes one required, the load
    // clears it, and a second import requires it again.
    Assert.False(updateRequired());
    import();
    Assert.True(updateRequired());

    // the page's CheckAnnahmeAgv
    using (var action = new DbAction())
    {
      new LoadAnnahmeAgv(action.Session, absender).LoadPublicCertsOnline();
      action.Transaction.Commit();
    }

    Assert.False(updateRequired());
    var loaded = Load(absender, CertStoreEntryType.Annahmestellen, EveCertStoreStatus.Aktiv);
    // The loaded entry's chain is a P7C that holds exactly the certificate the server serves.
    Assert.Equal(_server.ReceivingOffice, new PfxData().GetCertsFromP7C(loaded.CertStoreChain).Single().RawData);
    import();
    Assert.True(updateRequired());
  }

  [Fact]
  public void An_unreachable_trust_center_ends_in_an_OSTCException_and_keeps_no_request()
  {
    var absender = _db.NewAbsender("34567890");
    // No server listens on this port; the finally block restores the fixture's URI so the other
    // tests still reach it.
    DConfiguration.SetAppValue("Oluemp", "OstcServerUriV2", "http://127.0.0.1:48099/");
    try
    {
      var e = Assert.Throws<OSTCException>(() => App.SendItsgCertApplication(absender, TestCertificates.Pwd("geheim")));
      Assert.Contains("nicht erreichbar", e.Message);
    }
    finally
    {
      DConfiguration.SetAppValue("Oluemp", "OstcServerUriV2", OstcServerFixture.Uri);
    }
    // A failed application leaves no Antrag entry for the sender.
    Assert.Null(Load(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Antrag));
  }
}
