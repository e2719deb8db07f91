// Stand-in for the DEUEV record library (not served): BeanIO type handler of the VOSZ creation time (NodaTime LocalDateTime).
using System.Globalization;
using BeanIO;
using NodaTime;

namespace Deuev.Mappings
{
  public class LocalDateTimeTypeHandler : ITypeHandler
  {
    public object Parse(string text, string format)
    {
      var result = NodaTime.Text.LocalDateTimePattern.Create(format, CultureInfo.InvariantCulture).Parse(text);
      return result.Value;
    }
  }
}
