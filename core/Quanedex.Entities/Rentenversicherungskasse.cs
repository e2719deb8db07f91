/*
 * Persisted row of the RENTENVERSICHERUNGSKASSE table with no logic or checks; its properties are
 * virtual so the mapping layer can override them.
 */
namespace Quanedex.Entities
{
  /// <summary>A pension insurer or professional pension fund (table RENTENVERSICHERUNGSKASSE).</summary>
  public class Rentenversicherungskasse
  {
    public virtual int Id { get; set; }
    public virtual string Name1 { get; set; }
    public virtual string Name2 { get; set; }
    public virtual string Strasse { get; set; }
    public virtual string PLZ { get; set; }
    public virtual string Ort { get; set; }
    /// <summary>
    /// Held as text, not as a number, so leading zeros stay as entered.
    /// </summary>
    public virtual string Betriebsnummer { get; set; }
    public virtual string DummyMitgliedsnr { get; set; }
  }
}
