namespace Quanedex.Entities
{
  /// <summary>A direct insurance (company pension) of an employee's payroll.</summary>
  public class PersonAbrechnungLohnDirektversicherung
  {
    public virtual int Id { get; set; }
    public virtual Person Person { get; set; }
  }
}
