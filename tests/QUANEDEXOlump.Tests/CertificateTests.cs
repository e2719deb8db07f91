/*
 * Keys, certificates, p12 and P7C blobs are generated in memory by the TestCertificates helpers,
 * so no database or store is needed. Each test hands such blobs to App.GetCertInfo or PfxData and
 * checks that a match is accepted and a mismatch fails. Passwords are built with
 * TestCertificates.Pwd and stored through CertStoreDatabase's encrypt and decrypt pair, as the
 * page stores them.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Eve;
using Eve.Crypt;
using Eve.Exception;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using QUANEDEX.Olump;
using QUANEDEX.Olump.Utils;
using Quanedex.Entities;
using Xunit;

// The configuration page's certificate jobs through the calls it makes (the page itself is WPF): the import's checks,
// the password change of an entry, the certification answer (P7C) joined with a request's key.
public class CertificateTests
{
  /// <summary>
  /// The certificates built below carry OU=BN12345678, the same digits as this sender's
  /// Betriebsnummer.
  /// </summary>
  static readonly AbsenderOnlineversand Absender = new AbsenderOnlineversand { Name1 = "Bau GmbH", Betriebsnummer = "12345678" };

  [Fact]
  public void The_import_takes_the_BN_certificate_of_the_p12_and_refuses_a_wrong_password_or_one_without_OU_BN()
  {
    var key = TestCertificates.NewKey();
    var p12 = TestCertificates.P12(key, TestCertificates.Certificate(key, "CN=Bau GmbH,OU=BN12345678,O=ITSG"), "geheim");

    var info = App.GetCertInfo(Absender, p12, TestCertificates.Pwd("geheim"));

    // The generated certificate must already be valid and must still be valid more than 300 days
    // from now.
    Assert.True(info.StartDatum < DateTime.Now && info.EndDatum > DateTime.Now.AddDays(300));
    // A wrong password and a certificate with no OU=BN both surface as CertStoreException rather
    // than a lower-level crypto error.
    Assert.Throws<CertStoreException>(() => App.GetCertInfo(Absender, p12, TestCertificates.Pwd("falsch")));
    var ohneBn = TestCertificates.P12(key, TestCertificates.Certificate(key, "CN=Bau GmbH,O=ITSG"), "geheim");
    Assert.Throws<CertStoreException>(() => App.GetCertInfo(Absender, ohneBn, TestCertificates.Pwd("geheim")));
  }

  [Fact]
  public void A_sender_without_a_certificate_or_with_only_its_request_gets_the_pages_missing_certificate_status()
  {
    // A null entry and a request that holds only its PEM key, with no p12 blob, give the same
    // message.
    Assert.Equal("Zertifikat nicht hinterlegt.", Assert.Throws<CertStoreException>(() => App.GetCertInfo(null)).Message);
    var request = new EveCertStore { Absender = Absender, Status = EveCertStoreStatus.Antrag, CertStoreKey = TestCertificates.PemKey(TestCertificates.NewKey(), "antrag") };
    Assert.Equal("Zertifikat nicht hinterlegt.", Assert.Throws<CertStoreException>(() => App.GetCertInfo(request)).Message);
  }

  [Fact]
  public void After_the_password_change_an_entry_opens_with_the_new_password_only()
  {
    var key = TestCertificates.NewKey();
    // The entry mirrors a stored one: p12 blob, PEM key and encrypted password all use "alt".
    var entry = new EveCertStore
    {
      Absender = Absender,
      CertStoreBlob = TestCertificates.P12(key, TestCertificates.Certificate(key, "CN=Bau GmbH,OU=BN12345678"), "alt"),
      CertStoreKey = TestCertificates.PemKey(key, "alt"),
      CertStorePwd = CertStoreDatabase.EncryptPassword(TestCertificates.Pwd("alt")),
    };
    var pwdOld = CertStoreDatabase.DecryptPassword(entry.CertStorePwd);
    var pwdNew = TestCertificates.Pwd("neu");

    // the page's ChangeCertEntryPassword
    entry.CertStoreBlob = new X509Certificate2(entry.CertStoreBlob, pwdOld, X509KeyStorageFlags.Exportable).Export(X509ContentType.Pfx, pwdNew);
    // The PEM key is opened with the old password, and Single requires exactly one RSA key in it.
    var keyPair = BouncyCastleUtilities.GetRsaKeyPair(PfxData.CreateRsaParams(entry.CertStoreKey, pwdOld).Single());
    var pem = new StringWriter();
    // The key is rewritten as PEM, encrypted with triple-DES CBC under the new password's text.
    new PemWriter(pem).WriteObject(keyPair.Private, "des-ede3-cbc", CertStoreDatabase.ToString(pwdNew).ToCharArray(), new SecureRandom());
    entry.CertStoreKey = Encoding.ASCII.GetBytes(pem.ToString());
    // The stored password is replaced only after both blobs, so all three fields agree again.
    entry.CertStorePwd = CertStoreDatabase.EncryptPassword(pwdNew);

    Assert.NotNull(App.GetCertInfo(entry));
    Assert.Single(PfxData.CreateRsaParams(entry.CertStoreKey, CertStoreDatabase.DecryptPassword(entry.CertStorePwd)));
    // The old password now opens neither the key nor the p12 blob.
    Assert.ThrowsAny<Exception>(() => PfxData.CreateRsaParams(entry.CertStoreKey, TestCertificates.Pwd("alt")));
    Assert.Throws<CertStoreException>(() => App.GetCertInfo(Absender, entry.CertStoreBlob, TestCertificates.Pwd("alt")));
  }

  [Fact]
  public void A_certification_answer_gives_a_working_pfx_with_the_key_of_its_request_only()
  {
    var requestKey = TestCertificates.NewKey();
    var caKey = TestCertificates.NewKey();
    // The answer holds the request's certificate and a CA certificate, signed by two different
    // keys.
    var answer = TestCertificates.P7C(TestCertificates.Certificate(requestKey, "CN=Bau GmbH,OU=BN12345678"), TestCertificates.Certificate(caKey, "CN=ITSG TrustCenter"));
    var pwd = TestCertificates.Pwd("antrag");

    var certs = new PfxData().GetCertsFromP7C(answer);
    // Only the request's certificate has "BN" in its subject; the CA's subject has none.
    var responseCert = certs.Single(x => x.Subject.Contains("BN"));
    var pfx = PfxData.CreatePFX(responseCert.RawData, TestCertificates.PemKey(requestKey, "antrag"), pwd, false);

    Assert.Equal(2, certs.Length);
    Assert.True(PfxData.IsCertCryptWorking(pfx));
    Assert.Equal(responseCert.Thumbprint, new X509Certificate2(pfx.Export(X509ContentType.Pfx, pwd), pwd).Thumbprint);
    // A pfx built with the CA's key does not match the certificate's public key, so the crypt
    // check fails.
    Assert.False(PfxData.IsCertCryptWorking(PfxData.CreatePFX(responseCert.RawData, TestCertificates.PemKey(caKey, "antrag"), pwd, false)));
  }
}
