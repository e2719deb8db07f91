// Stand-in for the DEUEV record library (not served): EuBP communication record DSKO, version 03.
namespace Deuev.Pocos.EUBP
{
  public class DSKO03 : Datensatz
  {
    public string NAME1 { get; set; }
  }
}
