// Stand-in for the DEUEV record library (not served): recalculation block DBRU of a DSGM: contribution groups KV/RV/AV/PV,
// period, pay differences and the health insurer's company number.
using System;

namespace Deuev.Pocos.EUBP
{
  public class DBRU
  {
    public string KE { get; set; }
    public string BYGRKV { get; set; }
    public string BYGRRV { get; set; }
    public string BYGRAV { get; set; }
    public string BYGRPV { get; set; }
    public DateTime ZRBG { get; set; }
    public DateTime ZREN { get; set; }
    public decimal EGDIFFGSV { get; set; }
    public decimal EGDIFFRV { get; set; }
    public string BBNRKK { get; set; }
  }
}
