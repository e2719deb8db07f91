namespace Quanedex.Entities
{
  /// <summary>A company car of an employee's payroll.</summary>
  public class PersonAbrechnungLohnKraftfahrzeug
  {
    public virtual int Id { get; set; }
    public virtual Person Person { get; set; }
  }
}
