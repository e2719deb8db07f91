// Stand-in for the DEUEV record library (not served): the header record VOSZ of an EuBP file: procedure mark, sender,
// receiver, creation time, file number, sender name.
using NodaTime;

namespace Deuev.Pocos.EUBP
{
  public abstract class VOSZ
  {
    public string KE { get; set; }
    public string VFMM { get; set; }
    public string ABSN { get; set; }
    public string EPNR { get; set; }
    public string VERNR { get; set; }
    public LocalDateTime ED { get; set; }
    public int DTNR { get; set; }
    public string NAAB { get; set; }
  }
}
