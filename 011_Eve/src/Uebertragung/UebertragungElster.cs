using System;
using System.Net;
using System.Xml;
using Eve.Exception;
using FAXMLSharp;
using FAXMLSharp.ElsterCertificate;
using Quanedex.Entities;

namespace Eve.Uebertragung
{
  /// <summary>
  /// A transfer of a sending to ELSTER through FAXMLSharp. A sending whose header went out (status Header) and that holds
  /// the transfer ticket of ELSTER only waits for its protocol: Send asks for it by the ticket, without sending data.
  /// </summary>
  public class UebertragungElster
  {
    readonly EveDatenSendung _sendung;

    public UebertragungElster(EveMain eve, EveDatenSendung sendung)
    {
      _sendung = sendung;
    }

    /// <summary>The sending's data are still to be sent.</summary>
    public bool Versenden => _sendung.VersandStatus == EveVersandStatus.Neu;

    /// <summary>An answer (protocol) is expected: ELSTER gave the sending a ticket.</summary>
    public bool Quittung => !string.IsNullOrEmpty(_sendung.TransferTicket);

    /// <summary>
    /// Asks ELSTER for the protocol of the ticket. Return code 0 marks the sending as answered; another code marks it as
    /// failed and ends in an ElsterException, as does a failed transfer. The answer goes into the sending's protocol.
    /// </summary>
    public UebertragungsRueckgabe Send()
    {
      var doc = new XmlDocument();
      doc.LoadXml($"<Elster xmlns=\"{Elster.ElsterNamespace}\"><DatenTeil><Nutzdatenblock><NutzdatenHeader version=\"11\">"
        + $"<NutzdatenTicket>{System.Security.SecurityElement.Escape(_sendung.TransferTicket)}</NutzdatenTicket></NutzdatenHeader>"
        + "<Nutzdaten><Protokollanforderung /></Nutzdaten></Nutzdatenblock></DatenTeil></Elster>");
      var elster = new Elster(new[] { new NoCertificate() });
      var mandant = _sendung.MeldeDaten.Mandant;
      XmlDocument answer;
      try
      {
        answer = elster.Transfer(elster.ToXml((XmlElement)doc.DocumentElement.LastChild, "ElsterLohn2", _sendung.MeldeDaten.VerfahrensKuerzel.ToString(),
          "send-NoSig", "000000000", "0", mandant.Name));
      }
      catch (WebException e)
      {
        throw new ElsterException($"Die Übertragung an ELSTER ist fehlgeschlagen: {e.Message}", e);
      }

      var ns = new XmlNamespaceManager(answer.NameTable);
      ns.AddNamespace("e", Elster.ElsterNamespace);
      string code = answer.SelectSingleNode("/e:Elster/e:TransferHeader/e:RC/e:Rueckgabe/e:Code", ns)?.InnerText;
      string text = answer.SelectSingleNode("/e:Elster/e:TransferHeader/e:RC/e:Rueckgabe/e:Text", ns)?.InnerText;
      bool success = code == "0";

      _sendung.VersandStatus = success ? EveVersandStatus.ERaus : EveVersandStatus.Fehler;
      _sendung.ProtocolEntry = _sendung.CreateProtocolEntry("Elster", "Protokollabholung", _sendung.Annahmestelle, mandant);
      _sendung.ProtocolEntry.IsError = !success;
      _sendung.ProtocolEntry.StatusText = $"{text} ({code})";
      _sendung.ProtocolEntry.Response = answer.OuterXml;
      if (!success)
      {
        throw new ElsterException($"ELSTER meldet: {text} ({code})");
      }
      return new UebertragungsRueckgabe(true, text);
    }
  }

  /// <summary>The outcome of a transfer: success and the receiver's message.</summary>
  public class UebertragungsRueckgabe
  {
    public UebertragungsRueckgabe(bool isSuccess, string meldung)
    {
      IsSuccess = isSuccess;
      Meldung = meldung;
    }

    public bool IsSuccess { get; }
    public string Meldung { get; }
  }
}
