/*
 * Maps a company row for NHibernate, with virtual properties so they can be proxied; reports,
 * contribution statements, branches and employees refer to it.
 */
namespace Quanedex.Entities
{
  /// <summary>A company (employer) of the data (table FIRMA).</summary>
  public class Firma
  {
    public virtual int Id { get; set; }
    public virtual string Name1 { get; set; }
    public virtual string Betriebsnummer { get; set; }
    public virtual string Steuernummer { get; set; }
    /// <summary>
    /// The accident insurer's company number and the company's membership number with that insurer.
    /// </summary>
    public virtual string UvTraegerBetriebsnummer { get; set; }
    public virtual string UvMitgliedsnummer { get; set; }
    public virtual string Strasse { get; set; }
    public virtual string PLZ { get; set; }
    public virtual string Ort { get; set; }
    public virtual string LandKennzeichen { get; set; }
    public virtual string Telefon { get; set; }
    public virtual string Fax { get; set; }
    public virtual string Email { get; set; }
  }
}
