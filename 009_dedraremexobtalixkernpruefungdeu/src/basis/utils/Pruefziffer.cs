namespace de.draremex.obtalix.kernpruefung.deuev.basis.utils
{
	/// <summary>
	/// Check digit of the insurance number (VSNR): area number (2 digits), birth date (6),
	/// initial letter of the birth name, serial number (2), check digit. The letter is replaced by
	/// its two-digit position in the alphabet (A = 01 ... Z = 26); the twelve digits before the
	/// check digit are weighted 2,1,2,5,7,1,2,1,2,1,2,1, the digit sums of the products are added,
	/// and the check digit is that sum modulo 10.
	/// </summary>
	public sealed class Pruefziffer : java.lang.Object
	{
		private static readonly int[] GEWICHTE = { 2, 1, 2, 5, 7, 1, 2, 1, 2, 1, 2, 1 };

		private Pruefziffer()
		{
		}

		/// <summary>
		/// The check digit of the first eleven characters of vsnr.
		/// </summary>
		public static int berechnePruefzifferDerVersicherungsnummer(string vsnr)
		{
			char buchstabe = char.ToUpperInvariant(vsnr[8]);
			int position = buchstabe - 'A' + 1;
			string ziffern = vsnr.Substring(0, 8) + (position / 10) + (position % 10) + vsnr.Substring(9, 2);
			int summe = 0;
			for (int i = 0; i < GEWICHTE.Length; i++)
			{
				int produkt = (ziffern[i] - '0') * GEWICHTE[i];
				summe += produkt / 10 + produkt % 10;
			}
			return summe % 10;
		}
	}
}
