// Stand-in for the DEUEV record library (not served): EuBP correction record DSGM, version 03: the person (insurance
// number, employer, personnel number) and its recalculation blocks DBRU.
using System.Collections.Generic;

namespace Deuev.Pocos.EUBP
{
  public class DSGM03 : Datensatz
  {
    public string VSNR { get; set; }
    public string BBNRAG { get; set; }
    public string PERSNR { get; set; }
    public List<DBRU> DBRU { get; set; }
  }
}
