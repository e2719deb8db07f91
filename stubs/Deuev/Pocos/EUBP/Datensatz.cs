// Stand-in for the DEUEV record library (not served): the head that the EuBP records share (after 026's EuBP DSKO check:
// record id, procedure, sender, receiver, version, creation time), the error flag and count, and the DBFE blocks at the end.
using System;
using System.Collections.Generic;

namespace Deuev.Pocos.EUBP
{
  public abstract class Datensatz : IDatensatz
  {
    public string KE { get; set; }
    public string VF { get; set; }
    public string ABSN { get; set; }
    public string EPNR { get; set; }
    public string VERNR { get; set; }
    public DateTime ED { get; set; }
    public string FEKZ { get; set; }
    public int FEAN { get; set; }
    public List<DBFE> DBFE { get; set; }
  }
}
