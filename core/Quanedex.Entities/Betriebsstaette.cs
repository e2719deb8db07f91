namespace Quanedex.Entities
{
  /// <summary>A branch of a company with its own company number (table BETRIEBSSTAETTE).</summary>
  public class Betriebsstaette
  {
    public virtual int Id { get; set; }
    public virtual Firma Firma { get; set; }
    public virtual string Betriebsnummer { get; set; }
  }
}
