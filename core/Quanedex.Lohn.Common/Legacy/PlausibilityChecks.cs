using System.Linq;

namespace Quanedex.Lohn.Common.Legacy
{
  /// <summary>
  /// Plausibility checks of the address fields that the dialogs run before they save.
  /// </summary>
  public class PlausibilityChecks
  {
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
      if (IsGermany(country))
      {
        return postalCode.Length == 5 && postalCode.All(char.IsDigit);
      }
      return postalCode.Length <= 10;
    }

    /// <summary>
    /// Postal code and city go together: both given or both empty, and the postal code valid for the country.
    /// </summary>
    public bool ValidatePostalCodeCity(string postalCode, string country, string city)
    {
      return string.IsNullOrWhiteSpace(postalCode) == string.IsNullOrWhiteSpace(city) && ValidatePostalCode(postalCode, country);
    }

    static bool IsGermany(string country)
    {
      country = (country ?? string.Empty).Trim().ToUpperInvariant();
      return country.Length == 0 || country == "D" || country == "DE";
    }
  }
}
