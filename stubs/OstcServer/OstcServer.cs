// Stand-in for the ITSG trust center's certificate service (OSTC v2), which cannot be reached from here: a local HTTP
// server on 127.0.0.1 with a test CA of its own, made at its start, and the applications it was sent, kept in memory.
// Paths below the address (the program's setting Oluemp.OstcServerUriV2=http://127.0.0.1:<port>/):
//   POST <company number>/applications                   body: a PKCS#10 request (DER). 201 with the order id (text)
//        that it gives the application: two random digits and its running number; 400 when the request's signature fails.
//   POST <company number>/applications/<order id>/order  body: the hash of the request's public key (hex of SHA-256 of
//        its SubjectPublicKeyInfo). 204, and the test CA issues a certificate for the request; 403 when the hash does
//        not fit the request.
//   GET  <company number>/applications/<order id>/certificate   202 "in Bearbeitung" until the application is ordered,
//        then 200 with the issued certificate and the CA's (PKCS#7 with certificates only, as a P7C file).
//   GET  receiving-offices                                200 with the certificates in the folder given at the start (P7C).
//   An order id that the sender did not get: 404. Messages are plain text.
// Start: mono OstcServer.exe [port] [folder of the receiving offices' certificates, PEM or DER] (default 8094).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;
using X509Certificate = Org.BouncyCastle.X509.X509Certificate;

namespace OstcServer
{
  public class OstcServer : IDisposable
  {
    readonly HttpListener _listener = new HttpListener();
    readonly string _receivingOffices;
    readonly Dictionary<string, Application> _applications = new Dictionary<string, Application>();
    readonly SecureRandom _random = new SecureRandom();
    readonly AsymmetricCipherKeyPair _caKey;
    readonly X509Certificate _caCertificate;

    class Application
    {
      public string Sender;
      public Pkcs10CertificationRequest Request;
      public X509Certificate Certificate;
    }

    public OstcServer(int port, string receivingOfficesFolder)
    {
      _receivingOffices = receivingOfficesFolder;
      var generator = new RsaKeyPairGenerator();
      generator.Init(new KeyGenerationParameters(_random, 2048));
      _caKey = generator.GenerateKeyPair();
      var caName = new X509Name("CN=OSTC Stand-in Test CA, O=Test");
      _caCertificate = Issue(caName, _caKey.Public, true);
      _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
      _listener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    public static void Main(string[] args)
    {
      using (new OstcServer(args.Length > 0 ? int.Parse(args[0]) : 8094, args.Length > 1 ? args[1] : null))
      {
        Console.WriteLine("OSTC stand-in listening on 127.0.0.1; Enter ends it");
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
          byte[] body;
          try
          {
            byte[] request;
            using (var ms = new MemoryStream())
            {
              context.Request.InputStream.CopyTo(ms);
              request = ms.ToArray();
            }
            var path = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            body = Respond(context.Request.HttpMethod, path, request, response);
          }
          catch (Exception ex)
          {
            response.StatusCode = 500;
            body = Encoding.UTF8.GetBytes(ex.Message);
          }
          if (response.ContentType == null)
            response.ContentType = "text/plain; charset=utf-8";
          response.OutputStream.Write(body, 0, body.Length);
        }
        // Close, not Dispose: Mono's Dispose aborts the connection that the answer's Keep-Alive offers for the next request
        response.Close();
      }
    }

    byte[] Respond(string method, string[] path, byte[] request, HttpListenerResponse response)
    {
      if (method == "GET" && path.Length == 1 && path[0] == "receiving-offices")
        return CertificatesOnly(response, ReceivingOfficeCertificates());
      if (method == "POST" && path.Length == 2 && path[1] == "applications")
        return Apply(path[0], request, response);
      Application application;
      lock (_applications)
        if (path.Length != 4 || path[1] != "applications" || !_applications.TryGetValue(path[2], out application) || application.Sender != path[0])
          return Text(response, 404, $"Der Antrag {(path.Length > 2 ? path[2] : "")} ist für den Absender {path[0]} nicht bekannt.");
      if (method == "POST" && path[3] == "order")
      {
        var hash = Encoding.ASCII.GetString(request).Trim();
        if (!string.Equals(hash, PublicKeyHash(application.Request), StringComparison.OrdinalIgnoreCase))
          return Text(response, 403, "Der Hashwert passt nicht zum öffentlichen Schlüssel des Antrags.");
        lock (application)
          if (application.Certificate == null)
            application.Certificate = Issue(application.Request.GetCertificationRequestInfo().Subject, application.Request.GetPublicKey(), false);
        return Text(response, 204, "");
      }
      if (method == "GET" && path[3] == "certificate")
      {
        lock (application)
          return application.Certificate == null
            ? Text(response, 202, $"Der Zertifikatsantrag {path[2]} ist in Bearbeitung.")
            : CertificatesOnly(response, new[] { application.Certificate, _caCertificate });
      }
      return Text(response, 404, $"{method} {string.Join("/", path)} gibt es nicht.");
    }

    byte[] Apply(string sender, byte[] request, HttpListenerResponse response)
    {
      Pkcs10CertificationRequest pkcs10;
      try
      {
        pkcs10 = new Pkcs10CertificationRequest(request);
        if (!pkcs10.Verify())
          return Text(response, 400, "Die Signatur des Zertifikatsantrags ist ungültig.");
      }
      catch (Exception ex)
      {
        return Text(response, 400, "Der Antrag ist kein PKCS#10-Zertifikatsantrag: " + ex.Message);
      }
      lock (_applications)
      {
        var orderId = $"{_random.Next(10, 100)}{_applications.Count + 1}";
        _applications.Add(orderId, new Application { Sender = sender, Request = pkcs10 });
        return Text(response, 201, orderId);
      }
    }

    /// <summary>Hex of the SHA-256 hash of the request's public key as a SubjectPublicKeyInfo.</summary>
    static string PublicKeyHash(Pkcs10CertificationRequest request)
    {
      var info = SubjectPublicKeyInfoFactory.CreateSubjectPublicKeyInfo(request.GetPublicKey());
      return Hex.ToHexString(DigestUtilities.CalculateDigest("SHA-256", info.GetDerEncoded()));
    }

    /// <summary>A certificate signed by the test CA (the CA's own when ca is set), valid for three years.</summary>
    X509Certificate Issue(X509Name subject, AsymmetricKeyParameter publicKey, bool ca)
    {
      var generator = new X509V3CertificateGenerator();
      generator.SetSerialNumber(new BigInteger(64, _random).Add(BigInteger.One));
      generator.SetIssuerDN(ca ? subject : _caCertificate.SubjectDN);
      generator.SetSubjectDN(subject);
      generator.SetNotBefore(DateTime.UtcNow.AddDays(-1));
      generator.SetNotAfter(DateTime.UtcNow.AddYears(3));
      generator.SetPublicKey(publicKey);
      generator.AddExtension(X509Extensions.BasicConstraints, true, new BasicConstraints(ca));
      return generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", _caKey.Private, _random));
    }

    /// <summary>The certificates of the files in the receiving offices' folder.</summary>
    IEnumerable<X509Certificate> ReceivingOfficeCertificates()
    {
      if (_receivingOffices == null)
        return new X509Certificate[0];
      return Directory.GetFiles(_receivingOffices).OrderBy(x => x, StringComparer.Ordinal)
        .SelectMany(x => new X509CertificateParser().ReadCertificates(File.ReadAllBytes(x)).Cast<X509Certificate>()).ToList();
    }

    /// <summary>A PKCS#7 SignedData without signers that holds the certificates (the form of a P7C file).</summary>
    static byte[] CertificatesOnly(HttpListenerResponse response, IEnumerable<X509Certificate> certificates)
    {
      var certs = new DerSet(certificates.Select(x => (Asn1Encodable)X509CertificateStructure.GetInstance(x.GetEncoded())).ToArray());
      var signedData = new SignedData(new DerSet(), new ContentInfo(CmsObjectIdentifiers.Data, null), certs, null, new DerSet());
      response.ContentType = "application/pkcs7-mime";
      return new ContentInfo(CmsObjectIdentifiers.SignedData, signedData).GetEncoded(Asn1Encodable.Der);
    }

    static byte[] Text(HttpListenerResponse response, int status, string text)
    {
      response.StatusCode = status;
      return Encoding.UTF8.GetBytes(text);
    }

    public void Dispose() => _listener.Close();
  }
}
