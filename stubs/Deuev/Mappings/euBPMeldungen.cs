// Stand-in for the DEUEV record library (not served): the BeanIO mapping of EuBP answer files, shipped as a resource.
using System.IO;

namespace Deuev.Mappings
{
  public static class euBPMeldungen
  {
    public static Stream LoadMeldungen() => typeof(euBPMeldungen).Assembly.GetManifestResourceStream("Deuev.Mappings.eubp-meldung.xml");
  }
}
