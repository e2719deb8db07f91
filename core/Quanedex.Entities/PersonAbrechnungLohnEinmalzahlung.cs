namespace Quanedex.Entities
{
  /// <summary>A one-off payment of an employee's payroll.</summary>
  public class PersonAbrechnungLohnEinmalzahlung
  {
    public virtual int Id { get; set; }
    public virtual Person Person { get; set; }
  }
}
