using System.Collections.Generic;
using Quanedex.Lohn.Common.Meldungen.Versand;

namespace Quanedex.Lohn.Common.Meldungen
{
  /// <summary>Writes the report file of contribution statements (Beitragsnachweise) for one receiving office.</summary>
  public interface IMeldeDateiBeitragsNachweis
  {
    SendMessageProperties Erstellen(IEnumerable<int> ids, IFileNumberProvider numberProvider, bool dauerBeitragsnachweis, bool korrektur);
  }
}
