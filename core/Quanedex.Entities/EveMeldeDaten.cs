using System;

namespace Quanedex.Entities
{
  /// <summary>The data of one report file of a client (table EVE_MELDEDATEN).</summary>
  public class EveMeldeDaten
  {
    public virtual int Id { get; set; }
    public virtual Mandant Mandant { get; set; }
    public virtual EveMeldeDatenVerfahrensKuerzel VerfahrensKuerzel { get; set; }
    public virtual DateTime ErstellDatum { get; set; }
  }
}
