using System;

namespace Quanedex.Entities
{
  /// <summary>A report of the payroll audit (Prüfbescheid) as a file (table EUBP_PRUEFERGEBNIS).</summary>
  public class EuBPPruefergebnis
  {
    public virtual int Id { get; set; }
    public virtual Mandant Mandant { get; set; }
    public virtual string Dateiname { get; set; }
    public virtual byte[] Daten { get; set; }
    public virtual DateTime DatumErstellung { get; set; }
    public virtual string Betriebsnummer { get; set; }
  }
}
