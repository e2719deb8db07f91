using System;
using Quanedex.Entities.Enums;

namespace Quanedex.Entities
{
  /// <summary>A report to the electronic payroll audit (EuBP) (table EUBP_MELDUNG).</summary>
  public class EuBPMeldung
  {
    public virtual int Id { get; set; }
    public virtual DeuevMessageStatus Status { get; set; }
    public virtual DateTime? StatusDatum { get; set; }
    public virtual string StatusText { get; set; }
  }
}
