// Stand-in for the DEUEV record library (not served): block DBUR of a DSUM: the record id of an original report.
namespace Deuev.Pocos.EUBP
{
  public class DBUR
  {
    public string KE { get; set; }
    public string DSID { get; set; }
  }
}
