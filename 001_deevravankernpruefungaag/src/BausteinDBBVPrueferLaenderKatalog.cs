namespace de.evravan.kernpruefung.aag
{
	/// <summary>
	/// Country codes (first two characters of an IBAN) accepted in the DBBV block: the countries of
	/// the SEPA payment area. DE is accepted by the checker itself.
	/// </summary>
	public interface BausteinDBBVPrueferLaenderKatalog
	{
		public static readonly string[] LAENDERKENNZEICHEN = new string[]
		{
			"AT", "BE", "BG", "CH", "CY", "CZ", "DE", "DK", "EE", "ES", "FI", "FR", "GB", "GI", "GR", "HR",
			"HU", "IE", "IS", "IT", "LI", "LT", "LU", "LV", "MC", "MT", "NL", "NO", "PL", "PT", "RO", "SE",
			"SI", "SK"
		};
	}
}
