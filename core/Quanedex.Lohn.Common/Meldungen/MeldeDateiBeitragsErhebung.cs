using NHibernate;

namespace Quanedex.Lohn.Common.Meldungen
{
  /// <summary>All selected contribution statements in one file, to the receiver of the first of them.</summary>
  public class MeldeDateiBeitragsErhebung : MeldeDateiBeitragsNachweis
  {
    public MeldeDateiBeitragsErhebung(ISession session, bool testDaten)
      : base(session, null, testDaten)
    {
    }
  }
}
