/*
 * Holds one contribution correction that the payroll audit sent back, mapped by NHibernate. It
 * carries the employee and company as references, the contribution groups per branch as text, the
 * pay differences and the recalculated period. It also links to its EuBP report and to the DEUEV
 * report it corrects.
 */
using System;

namespace Quanedex.Entities
{
  /// <summary>A correction of an employee's contributions that the payroll audit sent back (table EUBP_MELDUNGSKORREKTUR).</summary>
  public class EuBPMeldungskorrektur
  {
    public virtual int Id { get; set; }
    public virtual Person Person { get; set; }
    public virtual Firma Firma { get; set; }
    public virtual string Personalnummer { get; set; }
    public virtual string Versicherungsnummer { get; set; }
    public virtual string Betriebsnummer { get; set; }
    public virtual string BeitragsgrKV { get; set; }
    public virtual string BeitragsgrRV { get; set; }
    public virtual string BeitragsgrAV { get; set; }
    public virtual string BeitragsgrPV { get; set; }
    public virtual DateTime DatumErstellung { get; set; }
    public virtual double EntgeltdifferenzGsv { get; set; }
    /// <summary>
    /// The two differences use different types, double and decimal, so any arithmetic between them
    /// needs an explicit conversion.
    /// </summary>
    public virtual decimal EntgeltdifferenzRentenberechnung { get; set; }
    public virtual string KrankenkasseBetriebsnummer { get; set; }
    public virtual DateTime NachberechnungBeginn { get; set; }
    public virtual DateTime NachberechnungEnde { get; set; }
    public virtual EuBPMeldung EuBPMeldung { get; set; }
    public virtual DeuevMeldung Originalmeldung { get; set; }
  }
}
