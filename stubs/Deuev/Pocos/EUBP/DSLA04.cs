// Stand-in for the DEUEV record library (not served): EuBP record DSLA, version 04; read for its head and error blocks.
namespace Deuev.Pocos.EUBP
{
  public class DSLA04 : Datensatz
  {
  }
}
