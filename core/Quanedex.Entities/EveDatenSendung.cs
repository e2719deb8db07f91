using System;

namespace Quanedex.Entities
{
  /// <summary>One sending of report data to a receiving office (table EVE_DATENSENDUNG).</summary>
  public class EveDatenSendung
  {
    public virtual int EveDatenSendungId { get; set; }
    public virtual EveMeldeDaten MeldeDaten { get; set; }
    public virtual Annahmestelle Annahmestelle { get; set; }
    public virtual EveUebertragungsVerfahren Verfahren { get; set; }
    public virtual EveVersandStatus VersandStatus { get; set; }
    public virtual string TransferTicket { get; set; }
    public virtual string ReceiverMessageId { get; set; }
    public virtual EveMessageProtocol ProtocolEntry { get; set; }

    /// <summary>A new protocol entry of this sending for the given procedure and action, addressed to the receiving office.</summary>
    public virtual EveMessageProtocol CreateProtocolEntry(string method, string action, Annahmestelle annahmestelle, Mandant mandant)
    {
      return new EveMessageProtocol
      {
        Mandant = mandant,
        Method = method,
        Action = action,
        DestinationId = annahmestelle?.Betriebsnummer,
        DestinationName = annahmestelle?.Name,
        DestinationEmail = annahmestelle?.EmailVersand,
        Timestamp = DateTime.Now,
        Source = "EveDatenSendung",
        SourceId = EveDatenSendungId,
      };
    }
  }
}
