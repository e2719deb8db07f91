/*
 * Exercises the ITSG certificate entries of an Absender end to end. Entries are written through
 * CertStoreDatabase inside a DbAction whose transaction is committed. They are then read back
 * either by LoadCert in another DbAction or by OstcCertStore on a plain session of the shared
 * TestDatabase. The tests cover which of two active entries wins, how a fixing load retires the
 * older one, how nested actions share one transaction, and that a p12 its password does not open
 * leaves nothing behind.
 */
using System.Linq;
using System.Security.Cryptography;
using Eve.Crypt;
using Quanedex.Common;
using Quanedex.Common.OSTC;
using Quanedex.Entities;
using Xunit;

/// <summary>The ITSG certificate store as the configuration page fills it and Eve's transfers read it.</summary>
public class CertStoreTests : IClassFixture<TestDatabase>
{
  readonly TestDatabase _db;

  public CertStoreTests(TestDatabase db) => _db = db;

  /// <summary>
  /// Imports a freshly generated key and self-signed certificate, whose subject carries OU=BN plus
  /// the Betriebsnummer, as an active entry. The commit makes it visible to later sessions. The raw
  /// p12 is returned so the caller can open it with its password.
  /// </summary>
  static byte[] Import(AbsenderOnlineversand absender, string password)
  {
    var key = TestCertificates.NewKey();
    var p12 = TestCertificates.P12(key, TestCertificates.Certificate(key, $"CN={absender.Name1},OU=BN{absender.Betriebsnummer}"), password);
    using (var action = new DbAction())
    {
      CertStoreDatabase.SaveP12(CertStoreDatabase.CreateCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv), p12, null, TestCertificates.Pwd(password));
      action.Transaction.Commit();
    }
    return p12;
  }

  [Fact]
  public void The_newest_active_entry_is_the_certificate_of_the_transfers_and_a_fixing_load_retires_the_older_ones()
  {
    var absender = _db.NewAbsender("12345678");
    Import(absender, "alt");
    // Opening the second p12 with its password gives the thumbprint that the newest entry must
    // report.
    var neu = new System.Security.Cryptography.X509Certificates.X509Certificate2(Import(absender, "neu"), "neu");

    using (var s = _db.Open())
      Assert.Equal(neu.Thumbprint, new OstcCertStore(s, absender).GetCertificate(SenderId.FromBnr("12345678")).Thumbprint);
    using (var action = new DbAction())
    {
      // The last argument asks for fixing: with two active entries the load reports WasFixed and
      // returns the newer one, and the commit keeps the older one's new status.
      var loaded = CertStoreDatabase.LoadCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv, true);
      Assert.True(loaded.WasFixed);
      Assert.Equal(neu.RawData, loaded.CertStoreEntry.CertStoreCert);
      action.Transaction.Commit();
    }
    using (var s = _db.Open())
    {
      var entries = s.Query<EveCertStore>().Where(x => x.Absender == absender).OrderBy(x => x.CertStoreId).ToList();
      Assert.Equal(2, entries.Count);
      Assert.Equal(EveCertStoreStatus.Zurückgewiesen, entries[0].Status);
      Assert.Equal(EveCertStoreStatus.Aktiv, entries[1].Status);
    }
    // A second fixing load finds only one active entry left, so nothing is fixed.
    using (new DbAction())
      Assert.False(CertStoreDatabase.LoadCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv, true).WasFixed);
  }

  [Fact]
  public void An_action_inside_another_sees_its_uncommitted_entry_and_the_outer_commit_keeps_it()
  {
    var absender = _db.NewAbsender("34567890");
    var key = TestCertificates.NewKey();
    var p12 = TestCertificates.P12(key, TestCertificates.Certificate(key, "CN=X,OU=BN34567890"), "geheim");

    using (var outer = new DbAction())
    {
      var entry = CertStoreDatabase.CreateCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv);
      CertStoreDatabase.SaveP12(entry, p12, null, TestCertificates.Pwd("geheim"));
      // as the configuration page refreshes its status inside the fetch, before the commit
      using (var inner = new DbAction())
      {
        Assert.Same(entry, CertStoreDatabase.LoadCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv));
        // Only the outermost action holds a transaction; the inner one gets back the very entry
        // object the outer one created.
        Assert.Null(inner.Transaction);
      }
      outer.Transaction.Commit();
    }
    using (new DbAction())
      Assert.Equal(p12, CertStoreDatabase.LoadCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv).CertStoreBlob);
  }

  [Fact]
  public void A_p12_that_the_password_does_not_open_is_not_stored()
  {
    var absender = _db.NewAbsender("23456789");
    var key = TestCertificates.NewKey();
    var p12 = TestCertificates.P12(key, TestCertificates.Certificate(key, "CN=X,OU=BN23456789"), "richtig");

    using (var action = new DbAction())
    {
      // SaveP12 throws on the wrong password; the commit that follows still stores no entry, so
      // OstcCertStore then finds no certificate.
      Assert.ThrowsAny<CryptographicException>(() => CertStoreDatabase.SaveP12(
        CertStoreDatabase.CreateCert(absender, CertStoreEntryType.ItsgZertifikat, EveCertStoreStatus.Aktiv), p12, null, TestCertificates.Pwd("falsch")));
      action.Transaction.Commit();
    }
    using (var s = _db.Open())
      Assert.Throws<Eve.EveException>(() => new OstcCertStore(s, absender).GetCertificate(SenderId.FromBnr("23456789")));
  }
}
