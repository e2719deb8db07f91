// Stand-in for the DEUEV record library (not served): VOSZ version 04, with the sender's file reference and the causing
// company's number.
namespace Deuev.Pocos.EUBP
{
  public class VOSZ04 : VOSZ
  {
    public string AKAB { get; set; }
    public string BBNRVU { get; set; }
  }
}
