using System.Collections.Generic;
using System.Linq;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>
  /// Plausibility checks of the address fields that the dialogs run before they save. Each failed check keeps its message
  /// until Clear.
  /// </summary>
  public class PlausibilityChecks
  {
    readonly List<string> _messages = new List<string>();

    public IList<string> Messages => _messages;

    public void Clear() => _messages.Clear();

    /// <summary>
    /// An empty postal code passes; a German one (country empty, "D" or "DE") has five digits, another country's at
    /// most ten characters.
    /// </summary>
    public bool ValidatePostalCode(string postalCode, string country)
    {
      if (string.IsNullOrEmpty(postalCode))
      {
        return true;
      }
      bool valid = IsGermany(country) ? postalCode.Length == 5 && postalCode.All(char.IsDigit) : postalCode.Length <= 10;
      if (!valid)
      {
        _messages.Add("Die Postleitzahl passt nicht zum Land.");
      }
      return valid;
    }

    /// <summary>
    /// Postal code and city go together: both given or both empty, and the postal code valid for the country.
    /// </summary>
    public bool ValidatePostalCodeCity(string postalCode, string country, string city)
    {
      if (string.IsNullOrWhiteSpace(postalCode) != string.IsNullOrWhiteSpace(city))
      {
        _messages.Add("Postleitzahl und Ort gehören zusammen.");
        return false;
      }
      return ValidatePostalCode(postalCode, country);
    }

    static bool IsGermany(string country)
    {
      country = (country ?? string.Empty).Trim().ToUpperInvariant();
      return country.Length == 0 || country == "D" || country == "DE";
    }
  }
}
