namespace Quanedex.Entities
{
  /// <summary>A state (table STAAT): the country code that addresses hold, and its name.</summary>
  public class Staat
  {
    public virtual int Id { get; set; }
    public virtual string Kennzeichen { get; set; }
    public virtual string Bezeichnung { get; set; }
  }
}
