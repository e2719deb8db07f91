namespace Quanedex.Entities
{
  /// <summary>A DEUEV report of an employee (table DEUEV_MELDUNG).</summary>
  public class DeuevMeldung
  {
    public virtual int Id { get; set; }
  }
}
