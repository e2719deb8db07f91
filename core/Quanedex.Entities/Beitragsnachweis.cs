namespace Quanedex.Entities
{
  /// <summary>
  /// A contribution statement of a company to a health insurer for one month (table BEITRAGSNACHWEIS): the contributions
  /// by branch of insurance (contribution group 1000 health, 0100 pension, 0010 unemployment, 0001 long-term care).
  /// </summary>
  public class Beitragsnachweis
  {
    public virtual int Id { get; set; }
    public virtual Firma Firma { get; set; }
    public virtual Krankenkasse Krankenkasse { get; set; }
    public virtual int Jahr { get; set; }
    public virtual int Monat { get; set; }
    public virtual decimal BeitragKV { get; set; }
    public virtual decimal BeitragRV { get; set; }
    public virtual decimal BeitragAV { get; set; }
    public virtual decimal BeitragPV { get; set; }
  }
}
