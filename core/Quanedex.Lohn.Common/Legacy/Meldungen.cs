using System.Linq;
using NHibernate;
using Quanedex.Entities;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>
  /// The social-insurance registrations of the old payroll screens.
  /// </summary>
  public static partial class Meldungen
  {
    /// <summary>
    /// The highest pay of the accident-insurance carrier fbgs_idx in the year (table FBGS_MAX_ENTGELT); 0 for a year
    /// without a row: the screens take the value as it comes, with nothing to catch or test for a missing one.
    /// </summary>
    public static double GetBGSMaxEntgelt(ISession session, int fbgs_idx, int lJahr)
    {
      return session.Query<BgsMaxEntgelt>().Where(x => x.FbgsIdx == fbgs_idx && x.Jahr == lJahr).Select(x => x.MaxEntgelt).FirstOrDefault();
    }
  }
}
