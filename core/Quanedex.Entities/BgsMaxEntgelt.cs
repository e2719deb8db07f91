namespace Quanedex.Entities
{
  /// <summary>The highest pay of an accident-insurance carrier (fbgs) in a year (table FBGS_MAX_ENTGELT, keyed by both).</summary>
  public class BgsMaxEntgelt
  {
    public virtual int FbgsIdx { get; set; }
    public virtual int Jahr { get; set; }
    public virtual double MaxEntgelt { get; set; }

    // NHibernate tells rows of a composite key apart by these two
    public override bool Equals(object obj) => obj is BgsMaxEntgelt other && other.FbgsIdx == FbgsIdx && other.Jahr == Jahr;

    public override int GetHashCode() => FbgsIdx * 10000 + Jahr;
  }
}
