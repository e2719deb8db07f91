using System;

namespace Quanedex.Entities
{
  /// <summary>A period of an employee's employment in a company (table PERSONAL_BESCHAEFTIGUNGSZEIT).</summary>
  public class PersonalBeschaeftigungszeit
  {
    public virtual int Id { get; set; }
    public virtual int FirmaId { get; set; }
    public virtual int PersonId { get; set; }
    public virtual DateTime? BeschVon { get; set; }
    public virtual DateTime? BeschBis { get; set; }
  }
}
