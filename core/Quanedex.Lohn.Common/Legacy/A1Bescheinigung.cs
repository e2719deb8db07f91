using NHibernate;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>The A1 certificate's data that come from the company.</summary>
  public static class A1Bescheinigung
  {
    public static int GetWirtschafsektor(ISession session)
    {
      return 0;
    }
  }
}
