// Stand-in for the DEUEV record library (not served): EuBP application record DSAN, version 04; read for its head and error blocks.
namespace Deuev.Pocos.EUBP
{
  public class DSAN04 : Datensatz
  {
  }
}
