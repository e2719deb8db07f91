namespace Quanedex.Entities
{
  /// <summary>A receiving office of the reports (health insurer, data centre) (table ANNAHMESTELLE).</summary>
  public class Annahmestelle
  {
    public virtual int Id { get; set; }
    public virtual string Name { get; set; }
    public virtual string Betriebsnummer { get; set; }
    public virtual string EmailVersand { get; set; }
  }
}
