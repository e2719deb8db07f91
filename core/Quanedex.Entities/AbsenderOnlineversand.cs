using System.Collections.Generic;

namespace Quanedex.Entities
{
  /// <summary>A sender of the online reports (table ABSENDER_ONLINEVERSAND).</summary>
  public class AbsenderOnlineversand
  {
    public virtual int Id { get; set; }
    public virtual string Name1 { get; set; }
    public virtual string Betriebsnummer { get; set; }
    public virtual ICollection<Mandant> Mandanten { get; set; } = new List<Mandant>();
  }
}
