namespace Quanedex.Entities
{
  /// <summary>A split of a wage type over cost centres of an employee's payroll.</summary>
  public class PersonAbrechnungLohnLohnartenaufteilung
  {
    public virtual int Id { get; set; }
    public virtual Person Person { get; set; }
  }
}
