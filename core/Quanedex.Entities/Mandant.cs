namespace Quanedex.Entities
{
  /// <summary>A client of the data: the company whose reports are sent (table MANDANT).</summary>
  public class Mandant
  {
    public virtual int Id { get; set; }
    public virtual string Name { get; set; }
    public virtual AbsenderOnlineversand Absender { get; set; }
  }
}
