namespace Quanedex.Entities
{
  /// <summary>A health insurer (table KRANKENKASSE); its reports go to the receiving office of BetriebsnummerAnnahmestelle, or to itself when that is empty.</summary>
  public class Krankenkasse
  {
    public virtual int Id { get; set; }
    public virtual string Name { get; set; }
    public virtual string Betriebsnummer { get; set; }
    public virtual string BetriebsnummerAnnahmestelle { get; set; }
  }
}
