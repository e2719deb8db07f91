/*
 * Maps an employee row for NHibernate. It ties the person to a company and a branch, and to
 * reference rows for countries, the activity key, the health insurer and the pension fund. It also
 * holds the personal and address data that EuBP corrections and payroll items refer to.
 */
using System;

namespace Quanedex.Entities
{
  /// <summary>An employee (table FPER).</summary>
  public class Person
  {
    public virtual int Id { get; set; }
    public virtual Firma Firma { get; set; }
    public virtual Betriebsstaette Betriebsstaette { get; set; }
    public virtual string Personalnummer { get; set; }
    public virtual string RVN { get; set; }
    public virtual bool IstGeloescht { get; set; }

    /// <summary>No longer a new employee.</summary>
    public virtual bool IstAlt { get; set; }
    public virtual string Vorname { get; set; }
    public virtual string Nachname { get; set; }
    public virtual string NamenVorsatz { get; set; }
    public virtual string NamenZusatz { get; set; }
    public virtual string Titel { get; set; }
    public virtual string GeburtsName { get; set; }
    /// <summary>
    /// Birth date and sex are nullable, so a record may lack them, and code that reads them must
    /// handle null.
    /// </summary>
    public virtual DateTime? Gebdat { get; set; }
    public virtual string GeburtsOrt { get; set; }
    /// <summary>
    /// The country of birth and the nationality are both Staat references and may point to the same
    /// row.
    /// </summary>
    public virtual Staat Geburtsland { get; set; }
    public virtual int? Geschlecht { get; set; }
    public virtual Staat Staatsangehoerigkeit { get; set; }
    public virtual MeldungTaetigkeitsschluesselLfdNr TaetigkeitLFDNR { get; set; }
    public virtual string Strasse { get; set; }
    public virtual string AnschriftenZusatz { get; set; }
    public virtual string PLZ { get; set; }
    public virtual string Ort { get; set; }
    public virtual string LandKennzeichen { get; set; }
    public virtual Krankenkasse Krankenkasse { get; set; }
    public virtual int BeschArt { get; set; }
    public virtual int KVSchluessel { get; set; }
    public virtual int KKSatzart { get; set; }
    public virtual Rentenversicherungskasse Rentenversicherungskasse { get; set; }
    public virtual string RVMitgliedsNr { get; set; }
  }
}
