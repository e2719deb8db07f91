using System;

namespace Quanedex.Entities
{
  /// <summary>
  /// An entry of Eve's older transfer protocols, one table per kind (EVE_ELSTER_PROTOKOLL, EVE_SV_PROTOKOLL), which the
  /// update CopyTransferLog moves into EveMessageProtocol.
  /// </summary>
  public abstract class EveUebertragungsProtokoll
  {
    public virtual int Id { get; set; }
    public virtual DateTime Datum { get; set; }
    public virtual string Aktion { get; set; }
    public virtual string AdresseAnnahmestelle { get; set; }
    public virtual string BetriebsnummerAnnahmestelle { get; set; }
    public virtual string Annahmestelle { get; set; }
    public virtual string Dateiname { get; set; }
    public virtual int DateiNummer { get; set; }
    public virtual bool? Quittiert { get; set; }
    public virtual string StatusText { get; set; }
    public virtual bool TestMerker { get; set; }
    public virtual string VerfahrensKuerzel { get; set; }
    public virtual string Antwort { get; set; }
    /// <summary>The sending (EveDatenSendung) the entry belongs to.</summary>
    public virtual int? RecordMessageId { get; set; }
  }

  /// <summary>An entry of the older ELSTER transfer protocol.</summary>
  public class EveElsterUebertragungsProtokoll : EveUebertragungsProtokoll
  {
  }

  /// <summary>An entry of the older social-insurance transfer protocol.</summary>
  public class EveSvUebertragungsProtokoll : EveUebertragungsProtokoll
  {
  }
}
