using System;
using System.Text;

namespace dedraremexobtalixkernpruefungdeu.Tests
{
	// Builds fixed-width records: blanks, with values written at their positions (0-based).
	internal sealed class Satz
	{
		private readonly StringBuilder text;

		internal Satz(int laenge)
		{
			text = new StringBuilder(new string(' ', laenge));
		}

		internal Satz Setze(int position, string wert)
		{
			for (int i = 0; i < wert.Length; i++)
			{
				text[position + i] = wert[i];
			}
			return this;
		}

		public override string ToString() => text.ToString();

		// A company number with a valid check digit from seven digits.
		internal static string Betriebsnummer(string sieben)
		{
			int summe = 0;
			for (int i = 0; i < 7; i++)
			{
				int produkt = (sieben[i] - '0') * (i % 2 == 0 ? 1 : 2);
				summe += produkt / 10 + produkt % 10;
			}
			return sieben + (summe % 10);
		}

		internal static string Vosz(string opCode, string version)
		{
			return new Satz(105).Setze(0, "VOSZ").Setze(4, opCode).Setze(103, version).ToString();
		}

		internal static string Erstellt(int tageZurueck)
		{
			return DateTime.Now.AddDays(-tageZurueck).ToString("yyyyMMdd") + "120000000000";
		}
	}
}
