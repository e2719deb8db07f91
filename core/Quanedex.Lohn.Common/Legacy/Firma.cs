using NHibernate;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>
  /// The companies of the old payroll screens.
  /// </summary>
  public static class Firma
  {
    /// <summary>
    /// Stores the month and year up to which the company's payroll has been run (the view's current period).
    /// </summary>
    public static void SetAbrechnungsMonatJahr(ISession session, int firmaIdx, int monat, int jahr)
    {
      session.CreateSQLQuery("UPDATE firma SET abrechnungsmonat = :monat, abrechnungsjahr = :jahr WHERE id = :idx")
        .SetParameter("monat", monat)
        .SetParameter("jahr", jahr)
        .SetParameter("idx", firmaIdx)
        .ExecuteUpdate();
    }
  }
}
