namespace de.evravan.kernpruefung
{
	using System;
	using System.Globalization;
	using Calendar = global::java.util.Calendar;
	using CheckMethods = global::kernpruefung.selretor.util.CheckMethods;

	/// <summary>
	/// Field rules shared by the record checkers. Offsets are zero-based with an exclusive end;
	/// dates are yyyyMMdd, times HHmmss. Rules that the SELRETOR check already has are taken from
	/// its CheckMethods.
	/// </summary>
	public sealed class Utility
	{
		// Kinds of number for CheckMethods.isCheckDigit: 2 also accepts the "A" form, 3 does not.
		private const int BETRIEBSNUMMER_ODER_ABSENDERNUMMER = 2;

		private const int BETRIEBSNUMMER = 3;

		private const string ZEICHEN_DATENSATZ_ID = " -./";

		// Area numbers of the pension insurance carriers.
		private static readonly string[] BEREICHSNUMMERN = new string[]
		{
			"02", "03", "04", "08", "09", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20",
			"21", "23", "24", "25", "26", "28", "29", "38", "39", "42", "43", "44", "48", "49", "50", "51",
			"52", "53", "54", "55", "56", "57", "58", "59", "60", "61", "63", "64", "65", "66", "68", "69",
			"78", "79", "80", "81", "82", "89"
		};

		// Area numbers of interim insurance numbers.
		private static readonly string[] BEREICHSNUMMERN_INTERIM = new string[]
		{
			"00", "41", "77", "83", "84", "85", "86", "87", "88", "91", "92", "94"
		};

		// Weights of the 12 digits of an insurance number whose letter is written as two digits.
		private static readonly int[] GEWICHTE_VERSICHERUNGSNUMMER = new int[] { 2, 1, 2, 5, 7, 1, 2, 1, 2, 1, 2, 1 };

		private Utility()
		{
		}

		/// <summary>
		/// Throws DatenlaengeNichtErwartetException when the record ends before <c>ende</c>.
		/// </summary>
		public static string getSubstring(string satz, int beginn, int ende)
		{
			if (satz.Length < ende)
			{
				throw new DatenlaengeNichtErwartetException();
			}
			return satz.Substring(beginn, ende - beginn);
		}

		/// <summary>
		/// As much of the range as the record holds; throws only when the record ends before
		/// <c>beginn</c>.
		/// </summary>
		public static string getSubstringSoweitMoeglich(string satz, int beginn, int ende)
		{
			if (satz.Length < beginn)
			{
				throw new DatenlaengeNichtErwartetException();
			}
			return satz.Substring(beginn, Math.Min(ende, satz.Length) - beginn);
		}

		/// <summary>
		/// The record identifier, the first four characters.
		/// </summary>
		public static string getKennung(string satz)
		{
			return getSubstringSoweitMoeglich(satz, 0, 4);
		}

		/// <summary>
		/// Drops trailing characters up to U+0020, like Java's trim on the right side only.
		/// </summary>
		public static string trimRechts(string s)
		{
			int ende = s.Length;
			while (ende > 0 && s[ende - 1] <= ' ')
			{
				ende--;
			}
			return s.Substring(0, ende);
		}

		public static bool bestehtNurAusDigits(string s)
		{
			return CheckMethods.isNumeric(s);
		}

		public static bool bestehtNurAusZero(string s)
		{
			return CheckMethods.isNDefaultValue(s);
		}

		public static bool bestehtNurAusLeerzeichenOderIstLeer(string s)
		{
			return s.Length == 0 || CheckMethods.isANDefaultValue(s);
		}

		/// <summary>
		/// Exactly <c>anzahl</c> characters, each a letter A-Z or a-z.
		/// </summary>
		public static bool bestehtNurAusAlphas(string s, int anzahl)
		{
			if (s.Length != anzahl)
			{
				return false;
			}
			foreach (char zeichen in s)
			{
				if (!istBuchstabe(zeichen, false))
				{
					return false;
				}
			}
			return true;
		}

		public static bool bestehtNurAusAlphanums(string s)
		{
			if (s.Length == 0)
			{
				return false;
			}
			foreach (char zeichen in s)
			{
				if (!istBuchstabe(zeichen, false) && !istZiffer(zeichen))
				{
					return false;
				}
			}
			return true;
		}

		public static bool bestehtNurAusZeichenEinerEMailAdresse(string s)
		{
			return CheckMethods.hasValidEmailCharacters(s);
		}

		/// <summary>
		/// Exactly one '@' (or '§'), neither first nor last.
		/// </summary>
		public static bool istAtZeichenEinerEMailAdresseOK(string s)
		{
			return CheckMethods.hasCorrectAtChar(s);
		}

		/// <summary>
		/// Letters A-Z and a-z, digits, blank, hyphen, dot and slash.
		/// </summary>
		public static bool bestehtNurAusZeichenEinerDatensatzID(string s)
		{
			foreach (char zeichen in s)
			{
				if (!istBuchstabe(zeichen, false) && !istZiffer(zeichen) && ZEICHEN_DATENSATZ_ID.IndexOf(zeichen) < 0)
				{
					return false;
				}
			}
			return true;
		}

		public static bool bestehtAusMindestensNBuchstaben(string s, int anzahl)
		{
			int buchstaben = 0;
			foreach (char zeichen in s)
			{
				if (istBuchstabe(zeichen))
				{
					buchstaben++;
				}
			}
			return buchstaben >= anzahl;
		}

		/// <summary>
		/// A real calendar date yyyyMMdd.
		/// </summary>
		public static bool istDatumLogischRichtig(string datum)
		{
			return CheckMethods.isDate(datum);
		}

		/// <summary>
		/// A time HHmmss from 000000 to 235959.
		/// </summary>
		public static bool istZeitLogischRichtig(string zeit)
		{
			return CheckMethods.isTime(zeit);
		}

		/// <summary>
		/// A year and month yyyyMM.
		/// </summary>
		public static bool istJahrMonatLogischRichtig(string jahrMonat)
		{
			return jahrMonat.Length == 6 && istDatumLogischRichtig(jahrMonat + "01");
		}

		/// <summary>
		/// Compares as text, so the bounds must have the same width as the value ("0001" to "2400").
		/// </summary>
		public static bool istZwischen(string s, string von, string bis)
		{
			return string.CompareOrdinal(s, von) >= 0 && string.CompareOrdinal(s, bis) <= 0;
		}

		/// <summary>
		/// The date yyyyMMdd moved by <c>tage</c> days, again as yyyyMMdd.
		/// </summary>
		public static string addTage(string datum, int tage)
		{
			return DateTime.ParseExact(datum, "yyyyMMdd", CultureInfo.InvariantCulture).AddDays(tage).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The date yyyyMMdd at midnight, or null when it is no real date.
		/// </summary>
		public static Calendar getDatumAlsCalendar(string datum)
		{
			if (!istDatumLogischRichtig(datum))
			{
				return null;
			}
			Calendar calendar = Calendar.getInstance();
			calendar.clear();
			calendar.set(int.Parse(datum.Substring(0, 4)), int.Parse(datum.Substring(4, 2)) - 1, int.Parse(datum.Substring(6, 2)));
			return calendar;
		}

		public static Calendar getAktuellesCalendar()
		{
			return Calendar.getInstance();
		}

		/// <summary>
		/// A letter, including the accented letters and umlauts of names.
		/// </summary>
		public static bool istBuchstabe(char zeichen)
		{
			return istBuchstabe(zeichen, true);
		}

		/// <summary>
		/// A letter A-Z or a-z; with <c>mitSonderbuchstaben</c> also letters such as Ä, é or ß.
		/// </summary>
		public static bool istBuchstabe(char zeichen, bool mitSonderbuchstaben)
		{
			if ((zeichen >= 'A' && zeichen <= 'Z') || (zeichen >= 'a' && zeichen <= 'z'))
			{
				return true;
			}
			return mitSonderbuchstaben && char.IsLetter(zeichen);
		}

		public static bool istImString(char zeichen, string s)
		{
			return s.IndexOf(zeichen) >= 0;
		}

		public static bool istImStringArray(string s, string[] werte)
		{
			return Array.IndexOf(werte, s) >= 0;
		}

		public static bool sindGleich(string s1, string s2, bool grossKleinschreibungBeachten)
		{
			return string.Equals(s1, s2, grossKleinschreibungBeachten ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
		}

		public static bool sindUngleich(string s1, string s2, bool grossKleinschreibungBeachten)
		{
			return !sindGleich(s1, s2, grossKleinschreibungBeachten);
		}

		public static bool istJaKuerzel(string s)
		{
			return "J".Equals(s);
		}

		public static bool istJaOderNeinKuerzel(string s)
		{
			return "J".Equals(s) || "N".Equals(s);
		}

		public static bool istGeschlechtskuerzel(string s)
		{
			return "M".Equals(s) || "W".Equals(s);
		}

		public static bool istFehlerkennzeichen(string s)
		{
			return "0".Equals(s) || "1".Equals(s);
		}

		/// <summary>
		/// Eight digits with a valid check digit and an allowed prefix (the field is trimmed).
		/// </summary>
		public static bool istBBNRPlausibel(string bbnr)
		{
			return CheckMethods.isCheckDigit(bbnr.PadRight(15), BETRIEBSNUMMER);
		}

		/// <summary>
		/// "A" and seven digits with a valid check digit (the field is trimmed).
		/// </summary>
		public static bool istAbsendernummerPlausibel(string absendernummer)
		{
			return CheckMethods.isCheckDigit(absendernummer.PadRight(15), BETRIEBSNUMMER_ODER_ABSENDERNUMMER);
		}

		public static bool istBereichsnummerEinerVersicherungsnummer(string bereichsnummer)
		{
			return istImStringArray(bereichsnummer, BEREICHSNUMMERN) || istBereichEinerInterimsversicherungsnummer(bereichsnummer);
		}

		public static bool istBereichEinerInterimsversicherungsnummer(string bereichsnummer)
		{
			return istImStringArray(bereichsnummer, BEREICHSNUMMERN_INTERIM);
		}

		/// <summary>
		/// The birth date ddMMyy of an insurance number. The day may carry 32 or 64 more for a
		/// serial overflow, a day of 00 and a month of 00 stand for an unknown part; days 96, 98 and
		/// 99 never occur, and day 97 not with month 00.
		/// </summary>
		public static bool istGeburtsdatumDerVersicherungsnummerGueltig(string geburtsdatum)
		{
			if (geburtsdatum.Length != 6 || !bestehtNurAusDigits(geburtsdatum))
			{
				return false;
			}
			int tag = int.Parse(geburtsdatum.Substring(0, 2));
			int monat = int.Parse(geburtsdatum.Substring(2, 2));
			int jahr = 2000 + int.Parse(geburtsdatum.Substring(4, 2));
			if (tag == 96 || tag == 98 || tag == 99 || monat > 12)
			{
				return false;
			}
			if (monat == 0)
			{
				return tag != 97;
			}
			tag %= 32;
			// A two-digit year lies at most 20 years ahead, as Java's "yy" reads it.
			if (jahr > DateTime.Now.Year + 20)
			{
				jahr -= 100;
			}
			return tag <= DateTime.DaysInMonth(jahr, monat);
		}

		/// <summary>
		/// The letter counts as its place in the alphabet written with two digits (A = 01), which
		/// gives 12 digits before the check digit; each is weighted, the digit sums of the products
		/// are added, and the sum modulo 10 must equal the last digit.
		/// </summary>
		public static bool istGueltigePruefzifferEinerVersicherungsnummer(string versicherungsnummer)
		{
			int buchstabe = versicherungsnummer[8] - 'A' + 1;
			string ziffern = versicherungsnummer.Substring(0, 8) + (buchstabe / 10) + (buchstabe % 10) + versicherungsnummer.Substring(9, 2);
			int summe = 0;
			for (int i = 0; i < GEWICHTE_VERSICHERUNGSNUMMER.Length; i++)
			{
				int produkt = (ziffern[i] - '0') * GEWICHTE_VERSICHERUNGSNUMMER[i];
				summe += produkt / 10 + produkt % 10;
			}
			return summe % 10 == versicherungsnummer[11] - '0';
		}

		/// <summary>
		/// The first three characters are the same letter, regardless of case.
		/// </summary>
		public static bool beginntMit3GleichenBuchstaben(string s)
		{
			if (s.Length < 3 || !istBuchstabe(s[0]))
			{
				return false;
			}
			char erstes = char.ToUpperInvariant(s[0]);
			return char.ToUpperInvariant(s[1]) == erstes && char.ToUpperInvariant(s[2]) == erstes;
		}

		/// <summary>
		/// One of <c>zeichen</c> follows itself directly, as in "--" or two blanks.
		/// </summary>
		public static bool gleicheZeichenFolgenMehrfachAufeinander(string s, string zeichen)
		{
			for (int i = 1; i < s.Length; i++)
			{
				if (s[i] == s[i - 1] && zeichen.IndexOf(s[i]) >= 0)
				{
					return true;
				}
			}
			return false;
		}

		public static bool istVorJedemPunktBuchstabe(string s)
		{
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '.' && (i == 0 || !istBuchstabe(s[i - 1])))
				{
					return false;
				}
			}
			return true;
		}

		public static bool istVorOderNachEinenBindestrichEinLeerzeichen(string s)
		{
			return s.Contains("- ") || s.Contains(" -");
		}

		/// <summary>
		/// True when the first amount is above zero and the second is zero.
		/// </summary>
		public static bool istVerletztArg1NichtZeroDannArg2NichtZero(string arg1, string arg2)
		{
			return !bestehtNurAusZero(arg1) && bestehtNurAusZero(arg2);
		}

		/// <summary>
		/// The version from a "$Name: V1-8-1 $" keyword, as 1.8.1.
		/// </summary>
		public static string getVersionsnummer(string name)
		{
			string version = name.Replace("$Name:", "").Replace("$", "").Trim();
			if (version.StartsWith("V", StringComparison.Ordinal))
			{
				version = version.Substring(1);
			}
			return version.Replace('-', '.');
		}

		private static bool istZiffer(char zeichen)
		{
			return zeichen >= '0' && zeichen <= '9';
		}
	}
}
