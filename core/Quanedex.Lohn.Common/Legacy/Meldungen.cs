using System;
using NHibernate;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>
  /// The social-insurance registrations of the old payroll screens.
  /// </summary>
  public static partial class Meldungen
  {
    /// <summary>
    /// The highest pay of the accident-insurance carrier fbgs_idx in the year. Its table of ceilings is not in the
    /// tree (no mapping, no data), so there is nothing to read it from.
    /// </summary>
    public static double GetBGSMaxEntgelt(ISession session, int fbgs_idx, int lJahr)
    {
      throw new NotSupportedException("The accident-insurance ceilings (fbgs) are not in the database of this build.");
    }
  }
}
