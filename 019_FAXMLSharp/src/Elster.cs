/*
 * Builds the Elster XML envelope around a caller's data block, encrypts it, optionally signs it,
 * posts it to one of several servers and decodes the reply. ToXml wraps the data in an Elster root
 * with a TransferHeader. That header is either written field by field or serialized from a header
 * found next to the data block. Transfer then copies that document, draws a new transport key,
 * encrypts header fields and DatenTeil, signs it when the Vorgang allows, sends it and decodes the
 * response in place. The transport key and the response's XML encoding are stored on the instance
 * by Transfer and read again by DecodePayload, so decoding depends on the last Transfer call.
 */
using Quanedex.Elster.Basis;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Prng;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FAXMLSharp
{
  /// <summary>
  /// Erstellt, verschlüsselt und überträgt Elster-Dokumente
  /// </summary>
  public partial class Elster
  {
    /// <summary>
    /// Elster-Domäne
    /// </summary>
    public static readonly string ElsterDomain = "https://www.elsteronline.de/";
    /// <summary>
    /// Elster-Namespace
    /// </summary>
    public static readonly string ElsterNamespace = "http://www.elster.de/2002/XMLSchema";
    /// <summary>
    /// Standard-Elster-Zertifikat
    /// </summary>
    public static readonly X509Certificate2 DefaultElsterCert = new X509Certificate2(Util.GetResourceData($"{nameof(FAXMLSharp)}.Resources.elster-20150325.cer"));
    /// <summary>
    /// Elster-Zertifikat für die Verschlüsselung. Ist es <see langword="null"/>, werden die Daten nicht verschlüsselt.
    /// </summary>
    public X509Certificate2 ElsterCert = DefaultElsterCert;
    /// <summary>
    /// Gibt den Encodername bzw. die Codepage für Elster an
    /// </summary>
    public readonly System.Text.Encoding DefaultEncoding = System.Text.Encoding.GetEncoding("iso-8859-15", new EncoderReplacementFallback(string.Empty), new DecoderReplacementFallback(string.Empty));

    /// <summary>
    /// Uses BouncyCastle's CryptoApiRandomGenerator as the randomness source for the CMS encryption
    /// in Encrypt.
    /// </summary>
    public Elster(IEnumerable<ElsterCertificate.IElsterCertificate> elsterCerts) : this(elsterCerts, new CryptoApiRandomGenerator())
    {
    }

    /// <summary>
    /// The certificate sequence is enumerated again on each use by TransportCertificate,
    /// SignDocument and DecryptPkcs7EnvelopedData, so it must be enumerable more than once.
    /// </summary>
    public Elster(IEnumerable<ElsterCertificate.IElsterCertificate> elsterCerts, IRandomGenerator randomGenerator)
    {
      Certificates = elsterCerts;

      _randomGenerator = randomGenerator;
      // 40000 ms, that is 40 seconds, applied as the request timeout for each single server
      // attempt in SendDocument.
      Timeout = 40000;
    }

    /// <summary>
    /// Wird eine zusätzliche Verschlüsselung der Parameter des Vorgangs benötigt, so stellt dieses Attribut das Encryptionszertifikat zur Verfügung.
    /// </summary>
    private X509Certificate2 TransportCertificate => Certificates.Select(x => x.EncryptionCertificate).FirstOrDefault();

    /// <summary>
    /// Wrapped into a FakeRandomGenerator together with the transport key on every Encrypt call.
    /// </summary>
    private readonly IRandomGenerator _randomGenerator;

    /// <summary>
    /// Raised by OnCreateRequest for each server attempt. A handler may put a prepared request into
    /// the event args, which SendDocument then casts to HttpWebRequest and configures.
    /// </summary>
    public event EventHandler<CreateRequestEventArgs> CreateRequest;

    /// <summary>
    /// Shared serializer for the TransferHeader element in the Elster namespace. ToXml reads an
    /// existing header with it, and RewriteTransferHeaderXml writes the updated header with it.
    /// </summary>
    static readonly XmlSerializer TransferHeaderSerializer = new XmlSerializer(typeof(TransferHeaderCType), new XmlRootAttribute("TransferHeader") { Namespace = ElsterNamespace });

    /// <summary>
    /// Writes the whole envelope with XmlWriter, emitting each TransferHeader field by hand. It
    /// then embeds the data block's inner XML as DatenTeil and reparses the written bytes into a
    /// new XmlDocument.
    /// </summary>
    private XmlDocument RewriteXml(XmlElement dataBlock,
     string method,
     string dataType,
     string operation,
     string testId,
     string creatorId,
     string dataSupplier)
    {
      var currentLibraryVersion = typeof(Elster).Assembly.GetName().Version;

      var ms = new MemoryStream();
      
      var xmlSettings = new XmlWriterSettings()
      {
        Encoding = DefaultEncoding,
        Indent = false,
        ConformanceLevel = ConformanceLevel.Document,
        CheckCharacters = true,
        NamespaceHandling = NamespaceHandling.OmitDuplicates
      };

      var xw = XmlWriter.Create(ms, xmlSettings);

      xw.WriteStartDocument();
      xw.WriteStartElement(nameof(Elster), ElsterNamespace);

      // Only the element's children are used, not the data block's own tag. The same trimmed
      // string is both counted for DatenGroesse and written into DatenTeil.
      string dataBlockXml = dataBlock.InnerXml.Trim();

      xw.WriteStartElement("TransferHeader");
      // The header version attribute is always written as "8".
      xw.WriteAttributeString("version", XmlConvert.ToString(8));
      xw.WriteElementString("Verfahren", method);
      xw.WriteElementString("DatenArt", dataType);
      xw.WriteElementString("Vorgang", operation);

      // Testmerker is written only when testId has at least one character other than '0'. For
      // example, "000000000" is omitted, while "700000004" is written as given.
      if (testId != null && testId.Trim(new[] { '0' }).Length > 0)
      {
        xw.WriteElementString("Testmerker", testId);
      }

      if (IstElsterLohn2(method, dataType))
      {
        xw.WriteStartElement("Empfaenger");
        xw.WriteAttributeString("id", "L");
        xw.WriteElementString("Ziel", "CS"); // Bundesland
        xw.WriteEndElement();
      }

      xw.WriteElementString("HerstellerID", creatorId);

      xw.WriteElementString("DatenLieferant", dataSupplier);

      xw.WriteStartElement("Datei");
      // The Verschluesselung value follows ElsterCert, the same field that makes Encrypt return
      // unencrypted data when it is null.
      if (ElsterCert == null)
      {
        xw.WriteElementString("Verschluesselung", "none");
      }
      else
      {
        xw.WriteElementString("Verschluesselung", "PKCS#7v1.5");
      }
      xw.WriteElementString("Kompression", "GZIP");
      // Size of the plain fragment in ISO-8859-15 bytes. For example, "<A>ä</A>" counts 8, because
      // ä is one byte. EncryptDocument later overwrites this value with the size of the encrypted
      // text.
      xw.WriteElementString("DatenGroesse", XmlConvert.ToString(xmlSettings.Encoding.GetByteCount(dataBlockXml)));

      // TransportCertificate is the EncryptionCertificate of the first entry in Certificates. It
      // is null when the collection is empty or when that first entry has none, even if later
      // entries have one.
      if (TransportCertificate == null)
      {
        xw.WriteElementString("TransportSchluessel", string.Empty);
      }
      else
      {
        byte[] buffer = TransportCertificate.Export(X509ContentType.Cert);
        // DER bytes of the certificate, Base64-encoded with LF line breaks by ToBase64.
        // EncryptDocument later encrypts this text in place.
        xw.WriteElementString("TransportSchluessel", ToBase64(buffer));
      }

      xw.WriteEndElement();

      // The client version is the assembly version of this library.
      xw.WriteElementString("VersionClient", $"FAXMLSharp V{currentLibraryVersion}");

      xw.WriteEndElement(); // TransferHeader

      xw.WriteStartElement("DatenTeil");
      // WriteRaw inserts the fragment unescaped. The Load below parses it, so a malformed data
      // block surfaces there as an XmlException.
      xw.WriteRaw(dataBlockXml);
      xw.WriteEndElement(); // DatenTeil

      xw.WriteEndElement(); // Elster

      xw.WriteEndDocument();
      // Flush and Close must finish before ToArray, so that no buffered output is missing from the
      // bytes loaded into the new document.
      xw.Flush();
      xw.Close();

      var xmlDoc = new XmlDocument();
      // Loading from bytes lets the parser honour the ISO-8859-15 declaration that the writer
      // emitted.
      xmlDoc.Load(new MemoryStream(ms.ToArray()));

      return xmlDoc;
    }

    /// <summary>
    /// Only the method name decides; dataType is accepted but not consulted.
    /// </summary>
    private bool IstElsterLohn2(string method, string dataType)
    {
      // Sonderbehandlung für ElterLohn2
      if (method == "ElsterLohn2")
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// Used when the input already carries a TransferHeader. The deserialized header keeps its
    /// other fields, only the ones set below are overwritten, and XmlSerializer writes the header
    /// inside the Elster root.
    /// </summary>
    private XmlDocument RewriteTransferHeaderXml(
      TransferHeaderCType transferHeader,
      XmlElement dataBlock,
      string method,
      string dataType,
      string operation,
      string testId,
      string creatorId,
      string dataSupplier)
    {
      var currentLibraryVersion = typeof(Elster).Assembly.GetName().Version;

      var ms = new MemoryStream();

      var xmlSettings = new XmlWriterSettings()
      {
        Encoding = DefaultEncoding,
        Indent = false,
        ConformanceLevel = ConformanceLevel.Document,
        CheckCharacters = true,
        NamespaceHandling = NamespaceHandling.OmitDuplicates
      };

      var xw = XmlWriter.Create(ms, xmlSettings);

      xw.WriteStartDocument();
      xw.WriteStartElement(nameof(Elster), ElsterNamespace);

      var dataBlockXml = dataBlock.InnerXml.Trim();

      // The strings are mapped to the generated enum values via
      // XmlSchemaUtilities.GetXmlEnumValue.
      transferHeader.Verfahren = XmlSchemaUtilities.GetXmlEnumValue<VerfahrenSType>(method);
      transferHeader.DatenArt = XmlSchemaUtilities.GetXmlEnumValue<DatenArtSType>(dataType);
      transferHeader.Vorgang = XmlSchemaUtilities.GetXmlEnumValue<VorgangSType>(operation);
      transferHeader.Testmerker = XmlSchemaUtilities.GetXmlEnumValue<TestmerkerSType>(testId);

      transferHeader.HerstellerID = creatorId;
      transferHeader.DatenLieferant = dataSupplier;

      // An Empfaenger already present in the input header is kept. The fixed L/CS recipient is
      // added only when none exists and the method is ElsterLohn2.
      if (transferHeader.Empfaenger == null && IstElsterLohn2(method, dataType))
      {
        transferHeader.Empfaenger = new EmpfaengerCType()
        {
          id = EmpfaengerCTypeID.L,
          Ziel = BundeslandSType.CS
        };
      }

      // Datei is dereferenced directly; ToXml takes this path only when the deserialized header
      // has a non-null Datei.
      transferHeader.Datei.Verschluesselung = ElsterCert == null ? VerschluesselungSType.none : VerschluesselungSType.Item;
      transferHeader.Datei.Kompression = KompressionSType.GZIP;
      // Here the size is counted in UTF-8 bytes, so "<A>ä</A>" counts 9. EncryptDocument replaces
      // this value later, as in RewriteXml.
      transferHeader.Datei.DatenGroesse = XmlConvert.ToString(System.Text.Encoding.UTF8.GetByteCount(dataBlockXml));

      if (TransportCertificate == null)
      {
        transferHeader.Datei.TransportSchluessel = string.Empty;
      }
      else
      {
        byte[] buffer = TransportCertificate.Export(X509ContentType.Cert);
        transferHeader.Datei.TransportSchluessel = ToBase64(buffer);
      }

      transferHeader.VersionClient = $"FAXMLSharp V{currentLibraryVersion}";

      // The serializer writes the TransferHeader element directly into the still open Elster
      // element, before DatenTeil.
      TransferHeaderSerializer.Serialize(xw, transferHeader);

      xw.WriteStartElement("DatenTeil");
      xw.WriteRaw(dataBlockXml);
      xw.WriteEndElement(); // DatenTeil

      xw.WriteEndElement(); // Elster

      xw.WriteEndDocument();
      xw.Flush();
      xw.Close();

      var xmlDoc = new XmlDocument();
      xmlDoc.Load(new MemoryStream(ms.ToArray()));

      return xmlDoc;
    }

    /// <summary>
    /// Chooses between the two envelope builders. RewriteTransferHeaderXml is used if the data
    /// block's parent has a TransferHeader that deserializes with a Datei whose DatenGroesse is not
    /// the literal "xyz". Otherwise RewriteXml is used.
    /// </summary>
    public XmlDocument ToXml(XmlElement dataBlock,
      string method,
      string dataType,
      string operation,
      string testId,
      string creatorId,
      string dataSupplier)
    {

      // erkennung ob xml dokument per asLegacyXml() oder asTransferHeaderXml() erzeugt wurde

      var xmlNS = new XmlNamespaceManager(dataBlock.OwnerDocument.NameTable);
      xmlNS.AddNamespace("e", ElsterNamespace);

      // The XPath steps to the data block's parent and looks for a TransferHeader child there in
      // the Elster namespace.
      var transferHeaderNode = dataBlock.SelectSingleNode("../e:TransferHeader", xmlNS);
      if (transferHeaderNode != null)
      {
        try
        {
          // Any exception, whether from deserializing or from RewriteTransferHeaderXml itself, is
          // swallowed by the empty catch, and control falls through to RewriteXml.
          var transferHeader = (TransferHeaderCType)TransferHeaderSerializer.Deserialize(new XmlNodeReader(transferHeaderNode));
          if (transferHeader.Datei != null && transferHeader.Datei.DatenGroesse != "xyz")
          {
            return RewriteTransferHeaderXml(transferHeader, dataBlock, method, dataType, operation, testId, creatorId, dataSupplier);
          }
        }
        catch { } // Legacy-Mode
      }

      return RewriteXml(dataBlock, method, dataType, operation, testId, creatorId, dataSupplier);
    }

    /// <summary>
    /// Erstellt einen zufälligen TransportKey für 3DES-Verschlüsselung 
    /// </summary>
    /// <returns></returns>
    static byte[] MakeTransportKey()
    {
      // Each call creates a new TripleDES instance whose Key is freshly random.
      return TripleDES.Create().Key;
    }

    /// <summary>
    /// Set by each Transfer call and read by EncryptDocument, SignDocument and DecodePayload. A
    /// second Transfer on the same instance replaces it.
    /// </summary>
    private byte[] TransportKey { get; set; }

    /// <summary>
    /// Erstellt aus einem Dokument eine Transaktion
    /// </summary>
    /// <param name="doc">Das logische zu überragende Dokument</param>
    /// <returns>Die Transaktion</returns>
    public XmlDocument Transfer(XmlDocument doc)
    {
      // Order matters in Transfer: the copy is encrypted first and signed afterwards, so the
      // signature digest is computed over the already encrypted DatenTeil text.
      var sendDoc = new XmlDocument();

      // Deep-importing every top-level node, including the XML declaration, keeps the caller's
      // document untouched by the in-place encryption below.
      foreach (XmlNode node in doc)
      {
        sendDoc.AppendChild(sendDoc.ImportNode(node, true));
      }

      // A fresh key for each transfer, kept on the instance so that DecodePayload can still use it
      // after this call returns.
      TransportKey = MakeTransportKey();

      var ns = new XmlNamespaceManager(sendDoc.NameTable);
      ns.AddNamespace("e", ElsterNamespace);

      var vorgangNode = sendDoc.SelectSingleNode("/e:Elster/e:TransferHeader/e:Vorgang", ns);
      // Without a Vorgang element, the document is treated as unsigned.
      string vorgang = vorgangNode != null ? vorgangNode.InnerText : "send-NoSig";

      EncryptDocument(sendDoc);

      // Any Vorgang containing "NoSig", such as "send-NoSig-Offline", skips signing.
      if (!vorgang.Contains("NoSig"))
      {
        SignDocument(sendDoc);
      }

      var resultStream = new MemoryStream(SendDocument(sendDoc));
      // Reads only the XML declaration and rewinds the stream, so that Load below starts from the
      // beginning again.
      ResponseXmlEncoding = GetXmlDocumentEncoding(resultStream);

      var resultDoc = new XmlDocument();
      resultDoc.Load(resultStream);
      resultDoc = DecodeResultDoc(resultDoc);
      return resultDoc;
    }

    /// <summary>
    /// XmlTextReader.Read consumes the first node, after which Encoding reports the declared or
    /// detected encoding. The finally block restores the stream position even if reading throws.
    /// </summary>
    static Encoding GetXmlDocumentEncoding(MemoryStream input)
    {
      var streamStart = input.Position;
      try
      {
        var xmlReader = new XmlTextReader(input);
        xmlReader.Read();
        return xmlReader.Encoding;
      }
      finally
      {
        input.Position = streamStart;
      }
    }

    /// <summary>
    /// Set by Transfer from the response declaration and used by DecodePayload(byte[]) to turn
    /// decompressed bytes back into text.
    /// </summary>
    public Encoding ResponseXmlEncoding { get; private set; }
    private XmlDocument DecodeResultDoc(XmlDocument doc)
    {
      // Decodes the same fields that EncryptDocument encrypts on the way out. DatenTeil is
      // required, and Nutzdaten nodes only become selectable after DatenTeil has been decoded back
      // into XML, so the loop must come last.
      var ns = new XmlNamespaceManager(doc.NameTable);
      ns.AddNamespace("e", ElsterNamespace);

      if (doc.SelectSingleNode("/e:Elster/e:TransferHeader/e:DatenLieferant", ns) is XmlElement datenLieferantNode)
      {
        datenLieferantNode.InnerText = DecodePayload(datenLieferantNode);
      }

      if (doc.SelectSingleNode("/e:Elster/e:TransferHeader/e:Datei/e:TransportSchluessel", ns) is XmlElement transportSchluesselNode)
      {
        transportSchluesselNode.InnerText = DecodePayload(transportSchluesselNode);
      }

      if (!(doc.SelectSingleNode("/e:Elster/e:DatenTeil", ns) is XmlElement datenTeilNode))
      {
        throw new XmlException("Das DatenTeil-Element fehlt.");
      }
      // Assigning InnerXml parses the decoded text, so it must be a well-formed XML fragment.
      datenTeilNode.InnerXml = DecodePayload(datenTeilNode);

      foreach (XmlElement nutzdatenNode in datenTeilNode.SelectNodes("e:Nutzdatenblock/e:Nutzdaten", ns))
      {
        nutzdatenNode.InnerXml = DecodePayload(nutzdatenNode);
      }

      return doc;
    }

    private void FixVerfahrensHinweisMessage(XmlElement xmlNutzdaten)
    {
      var ns = new XmlNamespaceManager(xmlNutzdaten.OwnerDocument.NameTable);
      ns.AddNamespace("du", "http://www.elster.de/elo2/datenuebermittler");
      foreach (XmlElement verfahrenshinweisNode in xmlNutzdaten.SelectNodes("descendant::du:Verfahrenshinweis", ns))
      {
        string message = verfahrenshinweisNode.GetAttribute("message");

        int decodeCount = 0;
        while (message.Contains('Ã'))
        {
          if (decodeCount == 0)
          {
            message = Encoding.UTF8.GetString(ResponseXmlEncoding.GetBytes(message));
          }
          else
          {
            message = Encoding.UTF8.GetString(Encoding.Default.GetBytes(message));
          }
          verfahrenshinweisNode.SetAttribute("message", message);
          decodeCount++;
        }
      }
    }
    /// <summary>
    /// Ermittelt den Inhalt der base64-codierten Daten
    /// </summary>
    /// <param name="data"></param>
    /// <returns></returns>
    /// <remarks>Gibt <see langword="null"/> zurück, wenn es sich um ein Null-Pointer handelt</remarks>
    public string DecodePayload(byte[] data)
    {
      if (data == null)
      {
        return null;
      }

      if (data.Length == 0)
      {
        return string.Empty;
      }

      // Decrypts with the stored transport key, un-gzips the result and reads it as text in
      // ResponseXmlEncoding. Both values therefore come from the most recent Transfer call.
      var decryptedData = Decrypt(data, TransportKey);

      using (var reader = new StreamReader(new MemoryStream(Decompress(decryptedData)), ResponseXmlEncoding))
      {
        return reader.ReadToEnd();
      }
    }

    /// <summary>
    /// Ermittelt den Inhalt der base64-codierten Daten
    /// </summary>
    /// <param name="base64Data"></param>
    /// <returns></returns>
    /// <remarks>Gibt <see langword="null"/> zurück, wenn es sich um ein Null-Pointer handelt</remarks>
    public string DecodePayload(string base64Data)
    {
      if (base64Data == null)
      {
        return null;
      }

      // Blank or whitespace-only input yields an empty string. Text that is not valid Base64 is
      // returned unchanged, so plain values pass through; decodable input continues to
      // DecodePayload(byte[]).
      if (string.IsNullOrWhiteSpace(base64Data))
      {
        return string.Empty;
      }
      else
      {
        byte[] data;

        try
        {
          data = Convert.FromBase64String(base64Data);
        }
        catch
        {
          return base64Data;
        }
        return DecodePayload(data);
      }
    }

    /// <summary>
    /// Ermittelt den Inhalt der Daten anhand der von Elster verwendeten Encodierung
    /// </summary>
    /// <param name="xmlElement"></param>
    /// <returns></returns>
    /// <remarks>Gibt <see langword="null"/> zurück, wenn es sich um ein Null-Pointer handelt</remarks>
    public string DecodePayload(XmlElement xmlElement)
    {
      if (xmlElement == null)
      {
        return null;
      }

      // An element with child elements is taken as already decoded XML and returned as its inner
      // markup. Only pure text content is treated as Base64.
      if (xmlElement.SelectNodes("*").Count > 0)
      {
        return xmlElement.InnerXml;
      }

      string base64Data = xmlElement.InnerText;
      return DecodePayload(base64Data);
    }

    /// <summary>
    /// Sendet das übergebene Dokument an die Elster-Server und gibt das Ergebnis im Fall eines Erfolgs zurück
    /// </summary>
    /// <param name="sendDoc">Das Dokument, das gesendet werden soll</param>
    /// <returns>Die Antwort, falls das Senden der Daten erfolgreich war</returns>
    /// <exception cref="WebException">Wenn das Senden des Dokuments an einen Server nicht erfolgreich war, wird eine <see cref="WebException"/> geworfen.</exception>
    private byte[] SendDocument(XmlDocument sendDoc)
    {
      var ms = new MemoryStream();
      // The request body is the whole document encoded in ISO-8859-15.
      sendDoc.Save(new StreamWriter(ms, DefaultEncoding));

      byte[] requestData = ms.ToArray();

      byte[] responseData = null;

      // The start index is random in the range from 0 to count minus 1. With the seven default
      // hosts and offset 2, the order tried is 2, 3, 4, 5, 6, 0, 1, so each host is tried at most
      // once.
      int offset = new Random().Next(ElsterServers.Length);

      for (int idx = 0; idx != ElsterServers.Length; idx++)
      {
        // Failures on any host but the last are ignored and the next host is tried; a failure on
        // the last host reaches the caller.
        bool last = idx == ElsterServers.Length - 1;
        int realIdx = (offset + idx) % ElsterServers.Length;
        var url = ElsterServers[realIdx];

        try
        {
          // OnCreateRequest lets a subclass or a CreateRequest handler supply the request. The
          // result is cast to HttpWebRequest, so any other WebRequest type fails the cast and
          // counts as a failed attempt.
          var request = (HttpWebRequest)OnCreateRequest(url) ?? (HttpWebRequest)WebRequest.Create(url);
          request.Method = "POST";
          request.UserAgent = "FAXMLSharp";
          request.Accept = "text/html";
          request.ContentType = "application/x-www-form-urlencoded";
          request.ContentLength = requestData.Length;
          request.Timeout = Timeout;

          using (var requestStream = request.GetRequestStream())
          {
            requestStream.Write(requestData, 0, requestData.Length);
          }

          // GetResponse throws WebException for error statuses such as 404 or 500, which the catch
          // below handles. This branch covers other non-200 statuses that still arrive as a
          // response.
          var response = (HttpWebResponse)request.GetResponse();
          if (response.StatusCode != HttpStatusCode.OK)
          {
            if (last)
            {
              // Im Fehlerfall sollte hier die Exception aus der GetResponse-Methode nicht verschluckt werden
              throw new WebException(response.StatusDescription, null, WebExceptionStatus.UnknownError, response);
            }
            else
            {
              continue;
            }
          }

          // The loop ends after the first fully read response body. If the host list is empty, the
          // loop never runs and null is returned.
          using (response)
          {
            using (var responseStream = response.GetResponseStream())
            {
              var tmpResponseData = new MemoryStream();
              responseStream.CopyTo(tmpResponseData);

              responseData = tmpResponseData.ToArray();

              break;
            }
          }

        }
        catch (Exception)
        {
          if (last)
          {
            // A throw without an operand keeps the original stack trace.
            throw;
          }
        }
      }

      return responseData;
    }

    /// <summary>
    /// Ermöglicht die Auseinandersetzung von Kind-Klassen der <see cref="Elster"/>-Klasse auf Anforderung eine zu sendenden Anfrage. Ein um ggf. benötigte 
    /// HTTP-Header erweiterter <see cref="WebRequest"/> kann als Rückgabewert zurückgegeben werden.
    /// </summary>
    /// <param name="url">Die URI, an die die Anfrage gesendet werden soll</param>
    /// <returns>Die von der aufrufenden Methode zu verwendende Request. Gibt <see langword="null"/> zurück, wenn von der aufrufenden Methode eine Standard-Request verwendet wird</returns>
    protected virtual WebRequest OnCreateRequest(Uri url)
    {
      // Returns the Request that a CreateRequest handler put on the event args. It returns null if
      // there is no handler or no handler set one; overriding classes can return their own request
      // instead.
      var createRequestEventArgs = new CreateRequestEventArgs(url);
      CreateRequest?.Invoke(this, createRequestEventArgs);
      return createRequestEventArgs.Request;
    }

    /// <summary>
    /// Adds a SigUser block with an XML signature to the TransferHeader and then encrypts that
    /// block's content. It uses only the first entry of Certificates.
    /// </summary>
    void SignDocument(XmlDocument sendDoc)
    {
      var ns = new XmlNamespaceManager(sendDoc.NameTable);
      ns.AddNamespace("e", ElsterNamespace);

      var vorgangNode = sendDoc.SelectSingleNode("/e:Elster/e:TransferHeader/e:Vorgang", ns);
      string vorgang = vorgangNode.InnerText.Trim();
      // Vorgang values starting with "send-NoSig", in any letter case, are left unsigned.
      if (vorgang.StartsWith("send-NoSig", StringComparison.CurrentCultureIgnoreCase))
      {
        // Das zu sendende Dokument liegt bereits signiert vor
        return;
      }

      var cert = Certificates.First();
      // Without a signature certificate, the Vorgang is changed to its unsigned form. "send-Sig"
      // and "send-Auth" become "send-NoSig", the two offline variants become "send-NoSig-Offline",
      // and any other value throws NotSupportedException.
      if (cert.SignatureCertificate == null)
      {
        switch (vorgang)
        {
          case "send-Sig":
          case "send-Auth":
            vorgangNode.InnerText = "send-NoSig";
            break;
          case "send-Sig-Offline":
          case "send-Auth-Offline":
            vorgangNode.InnerText = "send-NoSig-Offline";
            break;
          default:
            throw new NotSupportedException($"Das Verfahren {vorgang} wird ohne Signatur nicht unterstützt.");
        }
        return;
      }

      var node = (XmlElement)sendDoc.SelectSingleNode("/e:Elster/e:DatenTeil", ns);

      var sha1 = new SHA1CryptoServiceProvider();
      // The digest is SHA-1 over DatenTeil's text wrapped in a bare tag without namespace, encoded
      // in ISO-8859-15. At this point that text is the Base64 output of EncryptDocument.
      var contents = $"<DatenTeil>{node.InnerText}</DatenTeil>";
      var rawContent = DefaultEncoding.GetBytes(contents);
      var hash = Convert.ToBase64String(sha1.ComputeHash(rawContent));

      // SignedInfo is built as a literal string, so the bytes signed below are exactly this text
      // with the Base64 digest embedded.
      var signedInfo = $@"<dsig:SignedInfo{" xmlns:dsig=\"http://www.w3.org/2000/09/xmldsig#\""}><dsig:CanonicalizationMethod Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315""></dsig:CanonicalizationMethod><dsig:SignatureMethod Algorithm=""http://www.w3.org/2000/09/xmldsig#rsa-sha1""></dsig:SignatureMethod><dsig:Reference URI=""""><dsig:Transforms><dsig:Transform Algorithm=""http://www.w3.org/TR/1999/REC-xpath-19991116""><dsig:XPath>ancestor-or-self::DatenTeil</dsig:XPath></dsig:Transform><dsig:Transform Algorithm=""http://www.w3.org/TR/2001/REC-xml-c14n-20010315""></dsig:Transform></dsig:Transforms><dsig:DigestMethod Algorithm=""http://www.w3.org/2000/09/xmldsig#sha1""></dsig:DigestMethod><dsig:DigestValue>{hash}</dsig:DigestValue></dsig:Reference></dsig:SignedInfo>";

      // The SignedInfo bytes in DefaultEncoding go to the certificate's ComputeRsaHash, and its
      // result becomes the SignatureValue.
      var sig = cert.ComputeRsaHash(DefaultEncoding.GetBytes(signedInfo));

      // The Signature element holds SignedInfo, the Base64 signature value and the DER signature
      // certificate, all as one string that is parsed further down.
      var signature = $@"<dsig:Signature xmlns:dsig=""http://www.w3.org/2000/09/xmldsig#"" Id=""Sign1"">{signedInfo}<dsig:SignatureValue>{ToBase64(sig)}</dsig:SignatureValue><dsig:KeyInfo><dsig:X509Data><dsig:X509Certificate>{ToBase64(cert.SignatureCertificate.Export(X509ContentType.Cert))}</dsig:X509Certificate></dsig:X509Data></dsig:KeyInfo></dsig:Signature>";

      // SigUser is inserted after Testmerker when that element exists, otherwise directly after
      // Vorgang.
      var parent = sendDoc.SelectSingleNode("/e:Elster/e:TransferHeader/e:Testmerker", ns) ?? vorgangNode;
      // The header is edited on an XDocument copy, which is then saved and reloaded into sendDoc.
      // PreserveWhitespace keeps the existing text nodes unchanged through that round trip.
      var doc = XDocument.Load(new XmlNodeReader(sendDoc), LoadOptions.PreserveWhitespace);

      var xparent = doc.Element(XName.Get("Elster", ElsterNamespace)).Element(XName.Get("TransferHeader", ElsterNamespace)).Element(XName.Get(parent.LocalName, parent.NamespaceURI));

#pragma warning disable S2259 // Null pointers should not be dereferenced
      // The certificate's simple name becomes the user name inside UserInfo.
      var userName = cert.SignatureCertificate.GetNameInfo(X509NameType.SimpleName, false);
#pragma warning restore S2259 // Null pointers should not be dereferenced


      xparent.AddAfterSelf
      (
        new XElement(XName.Get("SigUser", ElsterNamespace),
          new XElement(XName.Get("SigPruefung", ElsterNamespace)),
          new XElement(XName.Get("UserInfo", ElsterNamespace),
            new XElement(XName.Get("User", ElsterNamespace),
              new XAttribute("id", "1"),
              new XElement(XName.Get("Name", ElsterNamespace), userName))),
          new XElement(XName.Get("Sig", ElsterNamespace), XElement.Load(new XmlTextReader(new StringReader(signature))))
        )
      );

      var ms = new MemoryStream();
      // Saving and reloading replaces sendDoc's entire content, which is why SigUser has to be
      // selected again afterwards.
      doc.Save(new StreamWriter(ms, DefaultEncoding), SaveOptions.OmitDuplicateNamespaces);
      sendDoc.Load(new MemoryStream(ms.ToArray()));

      var userNode = sendDoc.SelectSingleNode("/e:Elster/e:TransferHeader/e:SigUser", ns);
      var userNodeClacularText = userNode.InnerXml;
      // Only SigUser's children are compressed and encrypted. The Base64 result contains no
      // markup, so setting InnerXml leaves a single text node.
      var cryptContent = CompressAndEncrypt(userNodeClacularText, TransportKey);
      userNode.InnerXml = cryptContent;
    }

    /// <summary>
    /// Replaces DatenLieferant, TransportSchluessel and the DatenTeil markup with their compressed
    /// and encrypted Base64 form, all under the current TransportKey, and records the encrypted
    /// size. Each of these elements is expected to exist in the document.
    /// </summary>
    void EncryptDocument(XmlDocument sendDoc)
    {
      var ns = new XmlNamespaceManager(sendDoc.NameTable);
      ns.AddNamespace("e", ElsterNamespace);

      var dataNode = sendDoc.SelectSingleNode("/e:Elster/e:TransferHeader/e:DatenLieferant", ns);
      string text = dataNode.InnerText;

      var transportNode = sendDoc.SelectSingleNode("/e:Elster/e:TransferHeader/e:Datei/e:TransportSchluessel", ns);
      string key = transportNode.InnerText;

      var daten = sendDoc.SelectSingleNode("/e:Elster/e:TransferHeader/e:Datei/e:DatenGroesse", ns);
      var node = sendDoc.SelectSingleNode("/e:Elster/e:DatenTeil", ns);
      string contents = node.InnerXml;

      string crypt0 = CompressAndEncrypt(text, TransportKey);
      string crypt1 = CompressAndEncrypt(key, TransportKey);
      // DatenTeil is read as inner markup but written back as text, so its child elements are
      // replaced by one text node.
      string crypt2 = CompressAndEncrypt(contents, TransportKey);

      dataNode.InnerText = crypt0;
      transportNode.InnerText = crypt1;
      node.InnerText = crypt2;
      // DatenGroesse becomes the byte length of the Base64 text. Since Base64 is ASCII, this
      // equals its character count; for example, 1024 characters give "1024".
      daten.InnerText = XmlConvert.ToString(DefaultEncoding.GetByteCount(crypt2));
    }

    string CompressAndEncrypt(string text, byte[] transportKey)
    {
      // DefaultEncoding's encoder fallback is an empty string, so characters outside ISO-8859-15
      // are silently dropped before compression. The bytes are then gzipped, encrypted and
      // Base64-encoded.
      var plainData = DefaultEncoding.GetBytes(text);
      var compressedData = Compress(plainData);
      return ToBase64(Encrypt(compressedData, transportKey));
    }

    byte[] Encrypt(byte[] data, byte[] transportKey)
    {
      // With ElsterCert null, the compressed bytes are returned as they are, matching the "none"
      // written in the header. Otherwise CMS enveloped data is built with 3DES-CBC content
      // encryption and ElsterCert as the key-transport recipient.
      if (ElsterCert == null)
      {
        return data;
      }

      // The injected generator is wrapped in FakeRandomGenerator, and the transport key is passed
      // to it via AddData before SecureRandom draws from it.
      var prng = new FakeRandomGenerator(_randomGenerator);
      prng.AddData(transportKey);

      var generator = new CmsEnvelopedDataGenerator(new SecureRandom(prng));

      var elsterCert = DotNetUtilities.FromX509Certificate(ElsterCert);
      generator.AddKeyTransRecipient(elsterCert);

      var processable = new CmsProcessableByteArray(data);
      var encrypted = generator.Generate(processable, CmsEnvelopedGenerator.DesEde3Cbc);
      return encrypted.GetEncoded();
    }

    byte[] Decrypt(byte[] data, byte[] transportKey)
    {
      // Reads the outer ASN.1 ContentInfo sequence; the object identifier in its first element
      // selects the handler. Enveloped data is opened with a private key from Certificates, and
      // encrypted data with the transport key. Any other identifier throws NotSupportedException.
      var inStream = new Asn1InputStream(data);
      var rootSeq = (BerSequence)inStream.ReadObject();
      var oid = rootSeq[0] as DerObjectIdentifier;

      var selector = new Dictionary<string, Func<byte[]>>()
      {
        { PkcsObjectIdentifiers.EnvelopedData.Id,  () => DecryptPkcs7EnvelopedData(rootSeq) },
        { PkcsObjectIdentifiers.EncryptedData.Id, () => DecryptPkcs7EncryptedData(rootSeq, transportKey) }
      };

      if (!selector.ContainsKey(oid.Id))
      {
        throw new NotSupportedException();
      }

      return selector[oid.Id]();
    }

    private byte[] DecryptPkcs7EnvelopedData(BerSequence rootSeq)
    {
      // Element 1 of ContentInfo is the tagged content, parsed here as EnvelopedData. Only the
      // first recipient is used, and it must be a key-transport recipient.
      var envelopedData = new EnvelopedData(((rootSeq[1] as Asn1TaggedObject).GetObject()) as Asn1Sequence);
      var info = (KeyTransRecipientInfo)envelopedData.RecipientInfos.OfType<Asn1Sequence>().Select(x => RecipientInfo.GetInstance(x).Info).First();

      byte[] key = null;
      var certs = Certificates.Where(x => x.EncryptionCertificate != null).ToList();

      // Each certificate with an encryption certificate is tried in order. The first one that
      // decrypts the content key ends the loop; a failure on the last one throws, with that
      // failure as the inner exception.
      for (int idx = 0; idx != certs.Count; idx++)
      {
        var cert = certs[idx];
        try
        {
          key = cert.DecryptRsa(info.EncryptedKey.GetOctets());
        }
        catch (Exception ex)
        {
          if (idx == certs.Count - 1)
          {
            throw new CryptographicException("Kein passendes Zertifikat für die Entschlüsselung gefunden.", ex);
          }
          else
          {
            continue;
          }
        }

        break;
      }

      // This is reached with a null key when no entry has an encryption certificate.
      if (key == null)
      {
        throw new CryptographicException("Kein passendes Zertifikat für die Entschlüsselung gefunden.");
      }
      // The IV is the octet string stored in the content-encryption algorithm parameters, and the
      // key is the one just decrypted.
      var cipher = new TripleDESCryptoServiceProvider()
      {
        IV = ((Asn1OctetString)envelopedData.EncryptedContentInfo.ContentEncryptionAlgorithm.Parameters).GetOctets(),
        Key = key,
        Mode = CipherMode.CBC,
        Padding = PaddingMode.PKCS7
      };

      var inBytes = envelopedData.EncryptedContentInfo.EncryptedContent.GetOctets();

      var ms = new MemoryStream();
      // Disposing the CryptoStream processes the final block and removes the PKCS7 padding, so
      // ToArray must come after the using block.
      using (var stream = new CryptoStream(ms, cipher.CreateDecryptor(), CryptoStreamMode.Write))
      {
        stream.Write(inBytes, 0, inBytes.Length);
      }
      return ms.ToArray();
    }

    byte[] Compress(byte[] uncompressedData)
    {
      var zip = new MemoryStream();
      // Disposing GZipStream writes the gzip trailer. MemoryStream.ToArray still works after the
      // stream has been closed.
      using (var stream = new GZipStream(zip, CompressionMode.Compress))
      {
        stream.Write(uncompressedData, 0, uncompressedData.Length);
      }
      return zip.ToArray();
    }

    byte[] Decompress(byte[] compressedData)
    {
      var inStream = new MemoryStream(compressedData);
      var outStream0 = new MemoryStream();
      // Copies the whole decompressed stream. Input that is not gzip data makes GZipStream throw
      // InvalidDataException.
      using (var stream = new GZipStream(inStream, CompressionMode.Decompress))
      {
        stream.CopyTo(outStream0);
      }
      return outStream0.ToArray();
    }

    static string ToBase64(byte[] data)
    {
      // Base64 with a line break every 76 characters, with each CRLF then changed to LF.
      return Convert.ToBase64String(data, Base64FormattingOptions.InsertLineBreaks).Replace("\r\n", "\n");
    }

    /// <summary>
    /// Schlüssel der Anwendungseinstellung, die die für den Request an den Elster-Server zu verwendenden Hosts enthält.
    /// </summary>
    private static readonly string SettingsKeyElsterServerHosts = "elster-server-hosts";

    /// <summary>
    /// Seven default hosts separated by semicolons, used when the application setting is missing or
    /// blank.
    /// </summary>
    private static readonly string DefaultElsterServerHosts = "datenannahme1.elster.de;datenannahme2.elster.de;datenannahme3.elster.de;datenannahme4.elster.de;62.157.211.58;62.157.211.59;80.157.84.22";

    /// <summary>
    /// A cache shared by all instances, filled on the first access of ElsterServers.
    /// </summary>
    private static Uri[] _elsterServers = null;

    private static Uri ElsterHostToUri(string host)
    {
      // ToLower before StartsWith keeps entries starting with "http" or "https" in any case as
      // complete URIs. A bare host is wrapped into an http URI with the fixed service path below.
      if (host.ToLower().StartsWith("http"))
      {
        return new Uri(host);
      }
      else
      {
        return new Uri($"http://{host}/Elster2/EMS");
      }
    }

    private static Uri[] ElsterServers
    {
      get
      {
        // The list is built once per process, so later changes to the application setting are not
        // seen.
        if (_elsterServers == null)
        {
          var serversString = ConfigurationManager.AppSettings[SettingsKeyElsterServerHosts];
          if (string.IsNullOrWhiteSpace(serversString))
          {
            serversString = DefaultElsterServerHosts;
          }

          // Entries may be separated by semicolons, spaces or commas; empty entries are dropped.
          _elsterServers = serversString.Split(new char[] { ';', ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(x => ElsterHostToUri(x)).ToArray();
        }

        return _elsterServers;
      }
    }

    /// <summary>
    /// Der Standard-Timeout des Requests auf den Elster-Server in Millisekunden.
    /// </summary>
    public int Timeout { get; set; }

    /// <summary>
    /// Mittels mehrerer Zertifikate ist es möglich, ein und dieselbe Elster-Instanz für die Verwendung mit verschiedenen Zertifikaten zu nutzen.
    /// <remarks>(z.B. nCrypt und Signature-Zertifikate)</remarks>
    /// </summary>
    public IEnumerable<ElsterCertificate.IElsterCertificate> Certificates { get; private set; }
  }
}
