// Stand-in for the DEUEV record library (not served): EuBP status message DSSM, version 02 (reference of the sender,
// status code and text).
namespace Deuev.Pocos.EUBP
{
  public class DSSM02 : Datensatz
  {
    public string AKAB { get; set; }
    public string STATUSCODE { get; set; }
    public string STATUSTEXT { get; set; }
  }
}
