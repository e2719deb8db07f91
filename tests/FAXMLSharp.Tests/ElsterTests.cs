/*
 * Tests of the tax-transfer client, run against a local test server that the class fixture starts
 * once for the whole class. Most tests build the same data block with DatenTeil, wrap it with
 * Elster.ToXml, and then either inspect the result or send it with Transfer. Values are read back
 * with Value, a path helper that adds the namespace prefix. Certificates all come from one lazily
 * made self-signed PKCS#12 blob. They are used directly, through a fresh temporary pfx file, or
 * through the smart-card wrapper. The remaining tests cover refusals: wrong passwords, no token, a
 * server error and undecodable payloads.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using FAXMLSharp;
using FAXMLSharp.ElsterCertificate;
using FAXMLSharp.SmartCard;
using Xunit;

/// <summary>Starts the local ELSTER stand-in on the port that App.config's elster-server-hosts names.</summary>
public sealed class ElsterServerFixture : IDisposable
{
  /// <summary>
  /// One server instance lives for the whole test class through IClassFixture and is disposed after
  /// its last test; the pem file path beside the test binaries goes to its constructor.
  /// </summary>
  public readonly ElsterServer.ElsterServer Server =
    new ElsterServer.ElsterServer(48089, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elster-standin.pem"));

  public void Dispose() => Server.Dispose();
}

public class ElsterTests : IClassFixture<ElsterServerFixture>
{
  /// <summary>
  /// Every element the tests query lives in this namespace; Value maps it to the prefix e.
  /// </summary>
  const string Ns = "http://www.elster.de/2002/XMLSchema";
  const string Password = "geheim";
  /// <summary>
  /// Name and Kz42 are the values the tests read back from answers to see that the data made the
  /// round trip.
  /// </summary>
  const string Nutzdaten = "<Anmeldungssteuern art=\"LStA\" version=\"201501\"><Steuerfall><Name>Müller GmbH</Name><Kz42>1234,56</Kz42></Steuerfall></Anmeldungssteuern>";

  // one RSA key for all tests: a self-signed certificate without key usage serves for signing and encryption
  static readonly Lazy<byte[]> UserPfx = new Lazy<byte[]>(() =>
    Util.CreateTemporaryCertificate("Max Mustermann", "m@example.org", "74931", "1.0", "Berlin", "DE").Export(X509ContentType.Pkcs12, Password));

  /// <summary>
  /// Each call writes the shared PKCS#12 bytes to a new uniquely named file, so no two tests open
  /// the same file.
  /// </summary>
  static string PfxFile()
  {
    var path = Path.Combine(Path.GetTempPath(), $"faxml-{Guid.NewGuid():N}.pfx");
    File.WriteAllBytes(path, UserPfx.Value);
    return path;
  }

  /// <summary>
  /// Returns the DatenTeil element, which is the root's last child whether or not a header string
  /// was put before it. The element stays attached to its document, so ToXml can see a header
  /// placed beside it.
  /// </summary>
  static XmlElement DatenTeil(string transferHeader = "")
  {
    var doc = new XmlDocument();
    doc.LoadXml($"<Elster xmlns=\"{Ns}\">{transferHeader}<DatenTeil><Nutzdatenblock><NutzdatenHeader version=\"11\"><NutzdatenTicket>1</NutzdatenTicket></NutzdatenHeader>"
      + $"<Nutzdaten>{Nutzdaten}</Nutzdaten></Nutzdatenblock></DatenTeil></Elster>");
    return (XmlElement)doc.DocumentElement.LastChild;
  }

  static string Value(XmlDocument doc, string path)
  {
    var ns = new XmlNamespaceManager(doc.NameTable);
    ns.AddNamespace("e", Ns);
    return doc.SelectSingleNode(path.Replace("/", "/e:").Replace("/e:@", "/@"), ns)?.InnerText;
  }

  static Elster NewElster(IElsterCertificate cert) => new Elster(new[] { cert });

  /// <summary>
  /// The UTF-8 row expects 321 and the ISO-8859-15 rows 320; the one byte between them fits the
  /// single ü in the data, which takes two bytes in UTF-8 and one in ISO-8859-15.
  /// </summary>
  [Theory]
  // legacy writer: no TransferHeader beside the data; DatenGroesse counted in ISO-8859-15, zero test id left out
  [InlineData("", "ElsterLohn2", "700000004", "700000004", 320)]
  [InlineData("", "ElsterAnmeldung", "000000000", null, 320)]
  // typed TransferHeader beside the data: serialized header, DatenGroesse counted in UTF-8
  [InlineData("<TransferHeader version=\"8\"><Verfahren>ElsterAnmeldung</Verfahren><DatenArt>LStA</DatenArt><Vorgang>send-NoSig</Vorgang><Testmerker>000000000</Testmerker>"
    + "<HerstellerID>0</HerstellerID><DatenLieferant>x</DatenLieferant><Datei><Verschluesselung>none</Verschluesselung><Kompression>GZIP</Kompression><DatenGroesse>1</DatenGroesse>"
    + "<TransportSchluessel /></Datei></TransferHeader>", "ElsterLohn2", "700000004", "700000004", 321)]
  // a typed header marked "xyz" falls back to the legacy writer
  [InlineData("<TransferHeader><Verfahren>ElsterAnmeldung</Verfahren><DatenArt>LStA</DatenArt><Vorgang>send-NoSig</Vorgang><HerstellerID>0</HerstellerID><DatenLieferant>x</DatenLieferant>"
    + "<Datei><Verschluesselung>none</Verschluesselung><Kompression>GZIP</Kompression><DatenGroesse>xyz</DatenGroesse></Datei></TransferHeader>", "ElsterLohn2", "700000004", "700000004", 320)]
  public void ToXml_writes_the_transfer_header(string transferHeader, string verfahren, string testId, string testmerker, int datenGroesse)
  {
    var cert = new X509Certificate2(UserPfx.Value, Password);
    // NoCertificate holds only the certificate, yet ToXml still encrypts the data and puts that
    // certificate into TransportSchluessel, as the asserts on Verschluesselung and
    // TransportSchluessel show.
    var doc = NewElster(new NoCertificate(cert)).ToXml(DatenTeil(transferHeader), verfahren, "LStA", "send-Auth", testId, "74931", "Max Müller");

    Assert.Equal(verfahren, Value(doc, "/Elster/TransferHeader/Verfahren"));
    Assert.Equal("send-Auth", Value(doc, "/Elster/TransferHeader/Vorgang"));
    Assert.Equal(testmerker, Value(doc, "/Elster/TransferHeader/Testmerker"));
    // Empfaenger/Ziel CS is written only for ElsterLohn2; for ElsterAnmeldung the node is absent
    // and Value yields null.
    Assert.Equal(verfahren == "ElsterLohn2" ? "CS" : null, Value(doc, "/Elster/TransferHeader/Empfaenger/Ziel"));
    Assert.Equal("Max Müller", Value(doc, "/Elster/TransferHeader/DatenLieferant"));
    Assert.Equal("PKCS#7v1.5", Value(doc, "/Elster/TransferHeader/Datei/Verschluesselung"));
    Assert.Equal(datenGroesse.ToString(), Value(doc, "/Elster/TransferHeader/Datei/DatenGroesse"));
    // The base64 text may be wrapped into lines, so newlines are dropped before comparing it with
    // the certificate's DER bytes.
    Assert.Equal(Convert.ToBase64String(cert.RawData), Value(doc, "/Elster/TransferHeader/Datei/TransportSchluessel").Replace("\n", ""));
    Assert.Equal("Müller GmbH", Value(doc, "/Elster/DatenTeil/Nutzdatenblock/Nutzdaten/Anmeldungssteuern/Steuerfall/Name"));
  }

  [Fact]
  public void Transfer_signed_with_soft_certificate_from_pfx_file()
  {
    // Signs with the key read from a temporary pfx file; code 0 shows the server accepted the
    // request, and header and data come back echoed.
    var elster = NewElster(new SoftCertificate(PfxFile(), Password));
    var answer = elster.Transfer(elster.ToXml(DatenTeil(), "ElsterAnmeldung", "LStA", "send-Auth", "700000004", "74931", "Max Müller"));

    Assert.Equal("0", Value(answer, "/Elster/TransferHeader/RC/Rueckgabe/Code"));
    Assert.Equal("send-Auth", Value(answer, "/Elster/TransferHeader/Vorgang"));
    Assert.StartsWith("st", Value(answer, "/Elster/TransferHeader/TransferTicket"));
    Assert.Equal("Max Müller", Value(answer, "/Elster/TransferHeader/DatenLieferant"));
    Assert.Equal("1234,56", Value(answer, "/Elster/DatenTeil/Nutzdatenblock/Nutzdaten/Anmeldungssteuern/Steuerfall/Kz42"));
  }

  [Fact]
  public void Transfer_without_signature_certificate_sends_unsigned()
  {
    var elster = NewElster(new NoCertificate(new X509Certificate2(UserPfx.Value, Password)));
    var answer = elster.Transfer(elster.ToXml(DatenTeil(), "ElsterAnmeldung", "LStA", "send-Auth", "700000004", "74931", "Max Müller"));

    Assert.Equal("0", Value(answer, "/Elster/TransferHeader/RC/Rueckgabe/Code"));
    // The requested send-Auth comes back as send-NoSig, so without a signing key the request went
    // out unsigned.
    Assert.Equal("send-NoSig", Value(answer, "/Elster/TransferHeader/Vorgang"));
    Assert.Equal("Müller GmbH", Value(answer, "/Elster/DatenTeil/Nutzdatenblock/Nutzdaten/Anmeldungssteuern/Steuerfall/Name"));
  }

  [Fact]
  public void Transfer_signed_and_decrypted_with_soft_certificate_from_pfx_data()
  {
    // with an encryption certificate the answer's Nutzdaten come back encrypted for it
    var elster = NewElster(new SoftCertificate(UserPfx.Value, Password));
    // No test id is passed here; the Name can only be read if the client decrypted the answer with
    // the key from the pfx bytes.
    var answer = elster.Transfer(elster.ToXml(DatenTeil(), "ElsterAnmeldung", "LStA", "send-Sig", null, "74931", "Max Müller"));

    Assert.Equal("0", Value(answer, "/Elster/TransferHeader/RC/Rueckgabe/Code"));
    Assert.Equal("Müller GmbH", Value(answer, "/Elster/DatenTeil/Nutzdatenblock/Nutzdaten/Anmeldungssteuern/Steuerfall/Name"));
  }

  [Fact]
  public void Soft_certificate_from_pfx_file_decrypts_a_key_sent_to_it()
  {
    var key = new byte[] { 1, 2, 3, 4 };
    // Encrypt(key, false) uses PKCS#1 v1.5 padding rather than OAEP; the cast expects the
    // framework to return an RSACryptoServiceProvider for this public key.
    var encrypted = ((RSACryptoServiceProvider)new X509Certificate2(UserPfx.Value, Password).PublicKey.Key).Encrypt(key, false);

    Assert.Equal(key, new SoftCertificate(PfxFile(), Password).DecryptRsa(encrypted));
  }

  [Fact]
  public void Transfer_signed_and_decrypted_on_smart_card()
  {
    int pinRequests = 0;
    // The handler counts PIN requests and answers each one with the pfx password; the using block
    // disposes the card wrapper before the count is checked.
    using (var card = new SmartCardCertificate(PfxFile(), (s, e) => { pinRequests++; e.Pin = Password.ToCharArray(); }))
    {
      var elster = NewElster(card);
      var answer = elster.Transfer(elster.ToXml(DatenTeil(), "ElsterAnmeldung", "LStA", "send-Auth", "700000004", "74931", "Max Müller"));

      Assert.Equal("0", Value(answer, "/Elster/TransferHeader/RC/Rueckgabe/Code"));
      Assert.Equal("Müller GmbH", Value(answer, "/Elster/DatenTeil/Nutzdatenblock/Nutzdaten/Anmeldungssteuern/Steuerfall/Name"));
      Assert.Equal("Max Mustermann", card.SignatureCertificate.GetNameInfo(X509NameType.SimpleName, false));
    }
    // One PIN request covers the whole session, both signing the request and decrypting the
    // answer.
    Assert.Equal(1, pinRequests);
  }

  [Fact]
  public void No_smart_card_is_found_without_token()
  {
    // none of the known drivers is installed here
    Assert.All(Drivers.Pkcs11Drivers, d => Assert.Null(d.Detect()));
    // Probing a driver library that does not exist throws FileNotFoundException rather than
    // reporting no slots.
    Assert.Throws<FileNotFoundException>(() => SmartCardCertificate.HasActiveSlots(Path.Combine(Path.GetTempPath(), "kein-treiber.so")));
    // a token whose PIN the credentials do not hold is skipped
    var ex = Assert.Throws<CryptographicException>(() => new SmartCardCertificate(PfxFile(), new CredentialCache()));
    Assert.Equal("Keine SmartCard gefunden.", ex.Message);
  }

  [Theory]
  [InlineData(false)]
  [InlineData(true)]
  public void Wrong_password_is_refused(bool smartCard)
  {
    var file = PfxFile();
    // ThrowsAny also accepts types derived from CryptographicException; the cast gives both
    // branches of the conditional one type.
    Assert.ThrowsAny<CryptographicException>(() => smartCard
      ? (IElsterCertificate)new SmartCardCertificate(file, (s, e) => e.Pin = "falsch".ToCharArray())
      : new SoftCertificate(file, "falsch"));
  }

  [Fact]
  public void Server_error_is_thrown_as_WebException()
  {
    // a request encrypted for another certificate cannot be read by the server
    var elster = NewElster(new NoCertificate(new X509Certificate2(UserPfx.Value, Password)));
    // Setting ElsterCert after construction changes the certificate that the next ToXml encrypts
    // for.
    elster.ElsterCert = new X509Certificate2(UserPfx.Value, Password);
    var ex = Assert.Throws<WebException>(() => elster.Transfer(elster.ToXml(DatenTeil(), "ElsterAnmeldung", "LStA", "send-NoSig", null, "74931", "x")));
    // The failed HTTP exchange surfaces as a WebException whose Response carries the server's 500
    // status.
    Assert.Equal(HttpStatusCode.InternalServerError, ((HttpWebResponse)ex.Response).StatusCode);
  }

  [Theory]
  [InlineData(null, null)]
  [InlineData("", "")]
  [InlineData("kein base64!", "kein base64!")]
  public void DecodePayload_passes_plain_text_through(string payload, string expected)
  {
    // DecodePayload returns its input unchanged when that input is null, empty or not valid
    // base64, such as text containing a space and an exclamation mark.
    Assert.Equal(expected, NewElster(new NoCertificate(new X509Certificate2(UserPfx.Value, Password))).DecodePayload(payload));
  }
}
