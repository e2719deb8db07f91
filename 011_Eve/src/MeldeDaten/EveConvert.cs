using System.Text;

namespace Eve.MeldeDaten
{
  public static class EveConvert
  {
    /// <summary>The character set of DEUEV report files (ISO-8859-1).</summary>
    public static Encoding MessageEncoding { get; } = Encoding.GetEncoding("iso-8859-1");
  }
}
