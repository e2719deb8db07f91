// Stand-in for the DEUEV record library (not served): EuBP record DSBN, version 04; read for its head and error blocks.
namespace Deuev.Pocos.EUBP
{
  public class DSBN04 : Datensatz
  {
  }
}
