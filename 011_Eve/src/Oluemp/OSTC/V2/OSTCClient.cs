using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Eve;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.X509;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

namespace Quanedex.Common.OSTC.V2
{
  /// <summary>
  /// The program's client of the trust center's certificate service (OSTC v2): it sends a sender's application (a
  /// PKCS#10 request), orders it, fetches the certificate issued for it, and the receiving offices' certificates, over
  /// HTTP below the server's address (the protocol is described in stubs/OstcServer). A refusal, or a server that
  /// cannot be reached, ends in an OSTCException.
  /// </summary>
  public class OSTCClient
  {
    readonly OSTCSender _sender;
    readonly Uri _serverUri;
    readonly ICredentials _credentials;

    /// <param name="certStore">the sender's ITSG certificates; this protocol sends an application unsigned, without them</param>
    public OSTCClient(OSTCSender sender, OstcCertStore certStore, Uri serverUri, ICredentials credentials)
    {
      _sender = sender;
      _serverUri = serverUri;
      _credentials = credentials;
    }

    public IWebProxy Proxy { get; set; }

    string Applications => Uri.EscapeDataString(_sender.SenderId.Betriebsnummer) + "/applications";

    /// <summary>Sends a new application (CertificateRequest set); sets the order id that the trust center gave it and its Hash.</summary>
    public async Task SendApplication(OSTCSentApplication application)
    {
      application.Hash = OSTCUtils.CalculatePublicKeyHash((RsaKeyParameters)new Pkcs10CertificationRequest(application.CertificateRequest).GetPublicKey());
      application.OrderId = Encoding.UTF8.GetString(await SendAsync(HttpMethod.Post, Applications, application.CertificateRequest).ConfigureAwait(false));
    }

    /// <summary>Orders the certificate of a sent application by the hash of its public key; the trust center then issues it.</summary>
    public Task OrderApplication(OSTCSentApplication application)
    {
      return SendAsync(HttpMethod.Post, $"{Applications}/{Uri.EscapeDataString(application.OrderId)}/order", Encoding.ASCII.GetBytes(application.Hash ?? string.Empty));
    }

    /// <summary>
    /// The certificate issued for an application, joined with the application's private key; an
    /// OSTCZertifikatInBearbeitungException while the trust center has not issued it.
    /// </summary>
    public async Task<OSTCReceivedCertificate> DownloadCertificate(OSTCSentApplication application)
    {
      var certificates = ReadCertificates(await SendAsync(HttpMethod.Get, $"{Applications}/{Uri.EscapeDataString(application.OrderId)}/certificate", null).ConfigureAwait(false));
      var key = BouncyCastleUtilities.ReadPrivateKeys(application.PrivateKey, application.Password).Single();
      var publicKey = new RsaKeyParameters(false, key.Modulus, key.PublicExponent);
      var certificate = certificates.FirstOrDefault(x => x.GetPublicKey().Equals(publicKey));
      if (certificate == null)
        throw new OSTCException($"Das Zertifikat des Antrags {application.OrderId} passt nicht zu seinem privaten Schlüssel.");
      return new OSTCReceivedCertificate
      {
        CertificatePfx = BouncyCastleUtilities.CreatePkcs12(certificate, key, application.Password),
        Certificate = certificate.GetEncoded(),
        CertificateChain = CertificatesOnly(certificates.Where(x => !ReferenceEquals(x, certificate))),
      };
    }

    /// <summary>The certificates of the receiving offices, which a sender encrypts its reports with.</summary>
    public async Task<IList<X509Certificate2>> DownloadReceivingOfficeCertificates()
    {
      return ReadCertificates(await SendAsync(HttpMethod.Get, "receiving-offices", null).ConfigureAwait(false)).Select(x => new X509Certificate2(x.GetEncoded())).ToList();
    }

    async Task<byte[]> SendAsync(HttpMethod method, string path, byte[] body)
    {
      if (_serverUri == null)
        throw new OSTCException("Die Adresse des Trust Centers ist nicht eingestellt (Oluemp.OstcServerUriV2).");
      var uri = new Uri(_serverUri.AbsoluteUri.TrimEnd('/') + "/" + path);
      var handler = new HttpClientHandler { Proxy = Proxy, UseProxy = Proxy != null, Credentials = _credentials };
      using (var client = new HttpClient(handler))
      using (var request = new HttpRequestMessage(method, uri) { Content = body == null ? null : new ByteArrayContent(body) })
      {
        HttpResponseMessage response;
        try
        {
          response = await client.SendAsync(request).ConfigureAwait(false);
        }
        catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
        {
          throw new OSTCException($"Das Trust Center ({_serverUri}) ist nicht erreichbar: {ex.GetBaseException().Message}", ex);
        }
        using (response)
        {
          var answer = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
          if (response.StatusCode == HttpStatusCode.Accepted)
            throw new OSTCZertifikatInBearbeitungException(Encoding.UTF8.GetString(answer));
          if (!response.IsSuccessStatusCode)
            throw new OSTCException($"Das Trust Center hat die Anfrage abgelehnt ({(int)response.StatusCode}): {Encoding.UTF8.GetString(answer)}");
          return answer;
        }
      }
    }

    static List<BcCertificate> ReadCertificates(byte[] p7c)
    {
      return new X509CertificateParser().ReadCertificates(p7c).Cast<BcCertificate>().ToList();
    }

    /// <summary>A PKCS#7 SignedData without signers that holds the certificates (the form of a P7C file).</summary>
    internal static byte[] CertificatesOnly(IEnumerable<BcCertificate> certificates)
    {
      var certs = new DerSet(certificates.Select(x => (Asn1Encodable)X509CertificateStructure.GetInstance(x.GetEncoded())).ToArray());
      var signedData = new SignedData(new DerSet(), new ContentInfo(CmsObjectIdentifiers.Data, null), certs, null, new DerSet());
      return new ContentInfo(CmsObjectIdentifiers.SignedData, signedData).GetEncoded(Asn1Encodable.Der);
    }
  }
}
