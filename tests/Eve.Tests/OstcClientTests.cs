using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Quanedex.Common;
using Quanedex.Common.OSTC;
using Quanedex.Common.OSTC.V2;
using Xunit;
using BcParser = Org.BouncyCastle.X509.X509CertificateParser;

/// <summary>The trust center's stand-in on the port that the setting Oluemp.OstcServerUriV2 names, a receiving office's certificate in its folder.</summary>
public sealed class OstcServerFixture : IDisposable
{
  public readonly string Folder = Path.Combine(Path.GetTempPath(), "ostc-" + Guid.NewGuid().ToString("N"));
  public readonly byte[] ReceivingOffice = TestCertificates.Certificate(TestCertificates.NewKey(), "CN=Annahmestelle,OU=BN10101010,O=ITSG").GetEncoded();
  public readonly OstcServer.OstcServer Server;

  public OstcServerFixture()
  {
    Directory.CreateDirectory(Folder);
    File.WriteAllBytes(Path.Combine(Folder, "annahme.cer"), ReceivingOffice);
    Server = new OstcServer.OstcServer(48094, Folder);
    DConfiguration.SetAppValue("Oluemp", "OstcServerUriV2", "http://127.0.0.1:48094/");
  }

  public void Dispose()
  {
    Server.Dispose();
    Directory.Delete(Folder, true);
  }
}

public class OstcClientTests : IClassFixture<OstcServerFixture>
{
  readonly OstcServerFixture _fixture;

  public OstcClientTests(OstcServerFixture fixture) { _fixture = fixture; }

  static OSTCClient Client(Uri uri) => new OSTCClient(new OSTCSender(SenderId.FromBnr("12345678"), "Firma"), new OstcCertStore(null, null), uri, OstcConfig.CredentialsV2);

  [Fact]
  public async Task An_application_is_in_Bearbeitung_until_it_is_ordered_then_its_certificate_comes_with_its_key_and_chain()
  {
    var key = TestCertificates.NewKey();
    var application = new OSTCSentApplication
    {
      CertificateRequest = new Pkcs10CertificationRequest("SHA256WITHRSA", new X509Name("CN=Firma,OU=BN12345678,O=ITSG"), key.Public, null, key.Private).GetEncoded(),
      PrivateKey = Encoding.ASCII.GetString(TestCertificates.PemKey(key, "geheim")),
      Password = "geheim",
    };
    var client = Client(OstcConfig.ServerUriV2);
    await client.SendApplication(application);

    // as the page reads a stored application (no hash) and orders it again with the hash made from its request
    var stored = new OSTCSentApplication { OrderId = application.OrderId, CertificateRequest = application.CertificateRequest, PrivateKey = application.PrivateKey, Password = "geheim" };
    Assert.Matches("^[0-9]{3,}$", stored.OrderId);
    await Assert.ThrowsAsync<OSTCZertifikatInBearbeitungException>(() => client.DownloadCertificate(stored));
    stored.Hash = OSTCUtils.CalculatePublicKeyHash((RsaKeyParameters)new Pkcs10CertificationRequest(stored.CertificateRequest).GetPublicKey());
    await client.OrderApplication(stored);
    var received = await client.DownloadCertificate(stored);

    var pfx = new X509Certificate2(received.CertificatePfx, "geheim");
    Assert.Equal(received.Certificate, pfx.RawData);
    Assert.Equal(((RsaKeyParameters)key.Public).Modulus.ToByteArrayUnsigned(), pfx.GetRSAPrivateKey().ExportParameters(false).Modulus);
    Assert.Contains("OU=BN12345678", pfx.Subject);
    var ca = new BcParser().ReadCertificates(received.CertificateChain).Cast<Org.BouncyCastle.X509.X509Certificate>().Single();
    new BcParser().ReadCertificate(received.Certificate).Verify(ca.GetPublicKey());
  }

  [Fact]
  public async Task The_receiving_offices_certificates_are_served_from_the_servers_folder()
  {
    var certificates = await Client(OstcConfig.ServerUriV2).DownloadReceivingOfficeCertificates();

    Assert.Equal(_fixture.ReceivingOffice, certificates.Single().RawData);
  }

  [Fact]
  public async Task A_trust_center_that_cannot_be_reached_ends_in_an_OSTCException()
  {
    var e = await Assert.ThrowsAsync<OSTCException>(() => Client(new Uri("http://127.0.0.1:48099/")).DownloadCertificate(new OSTCSentApplication { OrderId = "571" }));
    Assert.Contains("nicht erreichbar", e.Message);
  }
}
