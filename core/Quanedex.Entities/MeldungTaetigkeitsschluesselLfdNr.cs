namespace Quanedex.Entities
{
  /// <summary>An activity key of the registrations, by its running number.</summary>
  public class MeldungTaetigkeitsschluesselLfdNr
  {
    public virtual int Id { get; set; }
  }
}
