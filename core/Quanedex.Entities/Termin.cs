using System;

namespace Quanedex.Entities
{
  /// <summary>An appointment of the start screen's appointment list (table TERMIN).</summary>
  public class Termin
  {
    public virtual int Id { get; set; }
    public virtual DateTime TerminVon { get; set; }
    public virtual string Beschreibung { get; set; }
    public virtual string Details { get; set; }
    public virtual TerminStatus Status { get; set; }
  }

  public enum TerminStatus
  {
    Offen,
    Erledigt,
  }
}
