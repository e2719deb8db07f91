// Stand-in for the ELSTER reception server, which cannot be reached from here: a local HTTP server on 127.0.0.1 that
// takes an ELSTER document as FAXMLSharp sends it, decrypts its PKCS#7 parts with its own test key (elster-standin.pem),
// checks the XML signature of a signed request, and answers with the request's data under a new transfer ticket and a
// return code, encrypted as PKCS#7 EncryptedData with the request's transport key. A request it cannot decrypt gets
// HTTP 500. A signed request that carries a transport certificate gets its Nutzdaten encrypted for that certificate.
// Start: mono ElsterServer.exe [port] (default 8089); point FAXMLSharp at it with the appSetting
// elster-server-hosts = 127.0.0.1:<port>.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Threading;
using System.Xml;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using PkcsObjectIdentifiers = Org.BouncyCastle.Asn1.Pkcs.PkcsObjectIdentifiers;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;

namespace ElsterServer
{
  public class ElsterServer : IDisposable
  {
    const string Ns = "http://www.elster.de/2002/XMLSchema";
    static readonly Encoding Latin9 = Encoding.GetEncoding("iso-8859-15");

    readonly HttpListener _listener = new HttpListener();
    readonly AsymmetricKeyParameter _key;
    int _tickets;

    public ElsterServer(int port, string keyFile)
    {
      using (var reader = File.OpenText(keyFile))
      {
        _key = (AsymmetricKeyParameter)new PemReader(reader).ReadObject();
      }
      _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
      _listener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    public static void Main(string[] args)
    {
      int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
      using (new ElsterServer(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "elster-standin.pem")))
      {
        Console.WriteLine($"ELSTER stand-in listening on http://127.0.0.1:{port}/Elster2/EMS (Enter ends)");
        Console.ReadLine();
      }
    }

    void Serve()
    {
      while (_listener.IsListening)
      {
        HttpListenerContext context;
        try
        {
          context = _listener.GetContext();
        }
        catch (Exception)
        {
          return;
        }
        var response = context.Response;
        {
          try
          {
            var answer = Answer(context.Request.InputStream);
            response.ContentType = "text/xml";
            response.OutputStream.Write(answer, 0, answer.Length);
          }
          catch (Exception ex)
          {
            response.StatusCode = 500;
            response.StatusDescription = ex.Message.Split('\n')[0];
          }
        }
        // Close, not Dispose: Mono's Dispose aborts the connection that the answer's Keep-Alive offers for the next request
        response.Close();
      }
    }

    byte[] Answer(Stream request)
    {
      var doc = new XmlDocument();
      doc.Load(request);
      var ns = new XmlNamespaceManager(doc.NameTable);
      ns.AddNamespace("e", Ns);
      var header = (XmlElement)doc.SelectSingleNode("/e:Elster/e:TransferHeader", ns);
      var datenTeil = (XmlElement)doc.SelectSingleNode("/e:Elster/e:DatenTeil", ns);
      var lieferant = (XmlElement)header.SelectSingleNode("e:DatenLieferant", ns);
      var transport = (XmlElement)header.SelectSingleNode("e:Datei/e:TransportSchluessel", ns);

      string signedContent = $"<DatenTeil>{datenTeil.InnerText}</DatenTeil>";
      byte[] transportKey = null;
      lieferant.InnerText = Open(lieferant.InnerText, ref transportKey);
      transport.InnerText = Open(transport.InnerText, ref transportKey);
      datenTeil.InnerXml = Open(datenTeil.InnerText, ref transportKey);

      string code = "0", text = "Verarbeitung fehlerfrei.";
      var sigUser = (XmlElement)header.SelectSingleNode("e:SigUser", ns);
      bool signed = sigUser != null;
      if (signed)
      {
        sigUser.InnerXml = Open(sigUser.InnerText, ref transportKey);
        if (!SignatureValid(sigUser, signedContent))
        {
          code = "610301202";
          text = "Die Signatur der Daten ist ungültig.";
        }
        header.RemoveChild(sigUser);
      }

      // the answer: the request's data under a new ticket and the return code, encrypted with its transport key
      var ticket = doc.CreateElement("TransferTicket", Ns);
      ticket.InnerText = $"st{DateTime.Now:yyyyMMddHHmmss}{Interlocked.Increment(ref _tickets):D6}";
      header.InsertAfter(ticket, header.SelectSingleNode("e:Vorgang", ns));
      var rc = doc.CreateElement("RC", Ns);
      rc.InnerXml = $"<Rueckgabe xmlns=\"{Ns}\"><Code>{code}</Code><Text>{System.Security.SecurityElement.Escape(text)}</Text></Rueckgabe>";
      header.InsertBefore(rc, header.SelectSingleNode("e:VersionClient", ns));

      // a signed request with a transport certificate gets its Nutzdaten encrypted for that certificate (EnvelopedData)
      var transportCert = !signed || transport.InnerText.Trim().Length == 0 ? null
        : new Org.BouncyCastle.X509.X509CertificateParser().ReadCertificate(Convert.FromBase64String(transport.InnerText));
      foreach (XmlElement nutzdaten in datenTeil.SelectNodes("e:Nutzdatenblock/e:Nutzdaten", ns))
      {
        nutzdaten.InnerText = transportCert == null ? Seal(nutzdaten.InnerXml, transportKey) : Envelope(nutzdaten.InnerXml, transportCert);
      }
      lieferant.InnerText = Seal(lieferant.InnerText, transportKey);
      transport.InnerText = Seal(transport.InnerText, transportKey);
      datenTeil.InnerText = Seal(datenTeil.InnerXml, transportKey);

      var ms = new MemoryStream();
      using (var writer = new StreamWriter(ms, Latin9))
      {
        doc.Save(writer);
      }
      return ms.ToArray();
    }

    /// <summary>Decrypts a base64 PKCS#7 EnvelopedData (RSA key transport, 3DES-CBC) and unzips it.</summary>
    string Open(string base64, ref byte[] transportKey)
    {
      var info = ContentInfo.GetInstance(Asn1Object.FromByteArray(Convert.FromBase64String(base64)));
      var enveloped = EnvelopedData.GetInstance(info.Content);
      var recipient = KeyTransRecipientInfo.GetInstance(RecipientInfo.GetInstance(enveloped.RecipientInfos[0]).Info);
      var rsa = CipherUtilities.GetCipher("RSA/NONE/PKCS1Padding");
      rsa.Init(false, _key);
      transportKey = rsa.DoFinal(recipient.EncryptedKey.GetOctets());

      var content = enveloped.EncryptedContentInfo;
      var iv = ((Asn1OctetString)content.ContentEncryptionAlgorithm.Parameters).GetOctets();
      var plain = Crypt(false, content.EncryptedContent.GetOctets(), transportKey, iv);
      using (var zip = new GZipStream(new MemoryStream(plain), CompressionMode.Decompress))
      using (var reader = new StreamReader(zip, Latin9))
      {
        return reader.ReadToEnd();
      }
    }

    /// <summary>Zips the text and encrypts it as BER-encoded PKCS#7 EncryptedData (3DES-CBC) with the transport key.</summary>
    static string Seal(string text, byte[] transportKey)
    {
      var iv = new byte[8];
      new SecureRandom().NextBytes(iv);
      var encrypted = new EncryptedContentInfo(PkcsObjectIdentifiers.Data,
        new AlgorithmIdentifier(PkcsObjectIdentifiers.DesEde3Cbc, new DerOctetString(iv)),
        new BerOctetString(Crypt(true, Zip(text), transportKey, iv)));
      var info = new ContentInfo(PkcsObjectIdentifiers.EncryptedData, new Org.BouncyCastle.Asn1.Cms.EncryptedData(encrypted));
      return Convert.ToBase64String(info.GetEncoded(Asn1Encodable.Ber));
    }

    static string Envelope(string text, Org.BouncyCastle.X509.X509Certificate recipient)
    {
      var generator = new Org.BouncyCastle.Cms.CmsEnvelopedDataGenerator();
      generator.AddKeyTransRecipient(recipient);
      var data = new Org.BouncyCastle.Cms.CmsProcessableByteArray(Zip(text));
      return Convert.ToBase64String(generator.Generate(data, Org.BouncyCastle.Cms.CmsEnvelopedGenerator.DesEde3Cbc).GetEncoded());
    }

    static byte[] Zip(string text)
    {
      var zipped = new MemoryStream();
      using (var zip = new GZipStream(zipped, CompressionMode.Compress))
      {
        var data = Latin9.GetBytes(text);
        zip.Write(data, 0, data.Length);
      }
      return zipped.ToArray();
    }

    static byte[] Crypt(bool encrypt, byte[] data, byte[] key, byte[] iv)
    {
      var cipher = CipherUtilities.GetCipher("DESede/CBC/PKCS7Padding");
      cipher.Init(encrypt, new Org.BouncyCastle.Crypto.Parameters.ParametersWithIV(ParameterUtilities.CreateKeyParameter("DESede", key), iv));
      return cipher.DoFinal(data);
    }

    /// <summary>
    /// XML signature of the SigUser block: the digest must be the SHA-1 of the signed DatenTeil, and the RSA-SHA1 signature
    /// over the canonical SignedInfo must verify with the certificate the block carries.
    /// </summary>
    static bool SignatureValid(XmlElement sigUser, string signedContent)
    {
      var ns = new XmlNamespaceManager(sigUser.OwnerDocument.NameTable);
      ns.AddNamespace("dsig", SignedXml.XmlDsigNamespaceUrl);
      var signedInfo = (XmlElement)sigUser.SelectSingleNode(".//dsig:SignedInfo", ns);
      var digest = signedInfo.SelectSingleNode("dsig:Reference/dsig:DigestValue", ns).InnerText;
      var value = Convert.FromBase64String(sigUser.SelectSingleNode(".//dsig:SignatureValue", ns).InnerText);
      var cert = new System.Security.Cryptography.X509Certificates.X509Certificate2(
        Convert.FromBase64String(sigUser.SelectSingleNode(".//dsig:X509Certificate", ns).InnerText));

      if (digest != Convert.ToBase64String(SHA1.Create().ComputeHash(Latin9.GetBytes(signedContent))))
      {
        return false;
      }

      var single = new XmlDocument();
      single.AppendChild(single.ImportNode(signedInfo, true));
      var c14n = new XmlDsigC14NTransform();
      c14n.LoadInput(single);
      var canonical = ((MemoryStream)c14n.GetOutput(typeof(Stream))).ToArray();

      var verifier = SignerUtilities.GetSigner("SHA1withRSA");
      verifier.Init(false, DotNetUtilities.FromX509Certificate(cert).GetPublicKey());
      verifier.BlockUpdate(canonical, 0, canonical.Length);
      return verifier.VerifySignature(value);
    }

    public void Dispose()
    {
      _listener.Close();
    }
  }
}
