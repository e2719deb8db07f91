// Stand-in for the DEUEV record library (not served): VOSZ version 01 (no causing company, no file reference).
namespace Deuev.Pocos.EUBP
{
  public class VOSZ_FELANG : VOSZ
  {
  }
}
