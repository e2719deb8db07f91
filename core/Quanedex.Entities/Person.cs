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
  }
}
