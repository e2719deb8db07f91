// Stand-in for the DEUEV record library (not served): EuBP record DSUM, version 03: the original reports (DBUR blocks with
// their record id) that the preceding DSGM corrects.
using System.Collections.Generic;

namespace Deuev.Pocos.EUBP
{
  public class DSUM03 : Datensatz
  {
    public List<DBUR> DBUR { get; set; }
  }
}
