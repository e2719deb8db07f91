using System;

namespace Quanedex.Entities
{
  /// <summary>A DEUEV report of an employee (table DEUEV_MELDUNG): what the report file's DSME, DBME and DBNA carry.</summary>
  public class DeuevMeldung
  {
    public virtual int Id { get; set; }
    public virtual Firma Firma { get; set; }
    /// <summary>The health insurer the report is for; the file goes to its receiving office.</summary>
    public virtual Krankenkasse Krankenkasse { get; set; }
    public virtual string Versicherungsnummer { get; set; }
    public virtual string Familienname { get; set; }
    public virtual string Vorname { get; set; }
    public virtual string Personengruppe { get; set; }
    public virtual string Abgabegrund { get; set; }
    public virtual DateTime ZeitraumBeginn { get; set; }
    /// <summary>End of the reported period; none for a registration.</summary>
    public virtual DateTime? ZeitraumEnde { get; set; }
    public virtual string Beitragsgruppe { get; set; }
    public virtual string Taetigkeitsschluessel { get; set; }
    /// <summary>Pay of the period in whole euros.</summary>
    public virtual int Entgelt { get; set; }
  }
}
