namespace Quanedex.Entities
{
  /// <summary>A health insurer (table KRANKENKASSE); its reports go to the receiving office of BetriebsnummerAnnahmestelle, or to itself when that is empty.</summary>
  public class Krankenkasse
  {
    public virtual int Id { get; set; }
    public virtual string Name { get; set; }

    /// <summary>The name under the name the certificate screens give it.</summary>
    public virtual string Name1 { get => Name; set => Name = value; }

    public virtual string Betriebsnummer { get; set; }
    public virtual string BetriebsnummerAnnahmestelle { get; set; }
    public virtual string Strasse { get; set; }
    public virtual string PLZ { get; set; }
    public virtual string Ort { get; set; }
  }
}
