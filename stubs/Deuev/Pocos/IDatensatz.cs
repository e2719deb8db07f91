// Stand-in for the DEUEV record library (not served): a record that carries the error blocks (DBFE) its sender appended.
using System.Collections.Generic;

namespace Deuev.Pocos
{
  public interface IDatensatz
  {
    List<DBFE> DBFE { get; }
  }
}
