using NHibernate;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>
  /// Refund claims under the AAG (U1/U2 applications to the health insurer).
  /// </summary>
  public static class ErstattungsAAG
  {
    /// <summary>
    /// Stores the state of the claim's refund that the user picked in the status dialog (its radio button index).
    /// </summary>
    public static void SetStatusErstattung(ISession session, int rowid, int status)
    {
      session.CreateSQLQuery("UPDATE u1 SET lStatusErstattung = :status WHERE idx = :rowid")
        .SetParameter("status", status)
        .SetParameter("rowid", rowid)
        .ExecuteUpdate();
    }
  }
}
