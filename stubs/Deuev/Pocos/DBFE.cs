// Stand-in for the DEUEV record library (not served): error block DBFE (76 characters, as 026's checker counts them):
// KE "DBFE", the error number FE; the rest of the block is not read.
namespace Deuev.Pocos
{
  public class DBFE
  {
    public string KE { get; set; }
    public string FE { get; set; }
  }
}
