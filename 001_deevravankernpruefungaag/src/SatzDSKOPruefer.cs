/*
 * Checks one fixed-width text record field by field and adds every rule it breaks as a coded
 * message to the object from getRueckgabe(), rather than stopping at the first error. pruefe()
 * runs the sender check first, then the field checks in record order. Each field check reads a
 * slice of getSatz() into the shared @string field and tests it with Utility helpers. A field
 * check that throws DatenlaengeNichtErwartetException is reported by pruefe() as the length error,
 * and every check after it is skipped. getLaenge() gives the expected length to the base class and
 * to the final length check.
 */
using System.Runtime.CompilerServices;
using de.evravan.kernpruefung;
using IKVM.Attributes;

namespace de.evravan.kernpruefung.aag
{
	[Implements(new string[]
	{
		"de.evravan.kernpruefung.aag.SatzDSKOPrueferFehlerkatalog"
	})]
	public class SatzDSKOPruefer : SatzPruefer, SatzDSKOPrueferFehlerkatalog
	{
		[LineNumberTable(16)]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SatzDSKOPruefer()
		{
		}

		[LineNumberTable(new byte[]
		{
			68,
			104,
			146
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeKEFehler004()
		{
			// Reads nothing from this record; the result depends on the process mark taken from
			// the header record. This check declares no length exception, which is why pruefe()
			// calls it outside the try.
			if (!istVerfahrensmerkmalAusVorlaufsatzGueltig())
			{
				getRueckgabe().addRueckgabeMeldung("DSKO004 KENNUNG unzulässig für diesen Absender (VFMM im VOSZ)");
			}
		}

		[LineNumberTable(new byte[]
		{
			122,
			117,
			109,
			144,
			114,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeVERNR()
		{
			// Two characters, from 39 up to 41; the reserve slice 410 to 415 ending at the record
			// length of 415 shows the end index is exclusive.
			this.@string = Utility.getSubstring(getSatz(), 39, 41);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO040 VERSIONS-NR nicht numerisch");
			}
			// Both checks run on the same value, so "ab" adds DSKO040 and DSKO042, while "05" adds
			// only DSKO042.
			if (!SatzDSKOPruefer.GUELTIGE_VERSIONSNUMMER.Equals(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO042 VERSIONS-NR nicht zugelassen");
			}
		}

		[LineNumberTable(new byte[]
		{
			10,
			117,
			109,
			114,
			161,
			110,
			104,
			114,
			129,
			111,
			176,
			111,
			104,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeED()
		{
			// Twenty characters; the first 8 hold the date and the next 6 the time.
			this.@string = Utility.getSubstring(getSatz(), 41, 61);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO050 DATUM-ERSTELLUNG nicht numerisch");
				// Returns so that the date and time checks below only ever see digits.
				return;
			}
			string text = this.@string.Substring(0, 8);
			if (!Utility.istDatumLogischRichtig(text))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO052 DATUM-ERSTELLUNG logisch falsch");
				return;
			}
			// The ordinal comparison gives date order only when both strings share the same
			// fixed-width, most-significant-first layout. A later date does not return, so the
			// time is still checked.
			if (string.CompareOrdinal(text, getVerarbeitungsdatumString()) > 0)
			{
				getRueckgabe().addRueckgabeMeldung("DSKO054 DATUM-ERSTELLUNG größer Verarbeitungsdatum");
			}
			// Characters 14 to 19 of the slice are checked only by the digit test above.
			string text2 = this.@string.Substring(8, 6);
			if (!Utility.istZeitLogischRichtig(text2))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO056 DATUM-ERSTELLUNG (Uhrzeit) logisch falsch");
			}
		}

		[LineNumberTable(new byte[]
		{
			58,
			108,
			109,
			144,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeFEKZ()
		{
			// Takes the flag from the base class instead of slicing it here.
			this.@string = getFehlerkennzeichen();
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO060 FEHLER-KENNZ nicht numerisch");
			}
			// A non-digit flag adds both DSKO060 and DSKO062.
			if (!Utility.istFehlerkennzeichen(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO062 FEHLER-KENNZ ungleich 0 oder 1");
			}
		}

		[LineNumberTable(new byte[]
		{
			46,
			117,
			109,
			144,
			114,
			114,
			178
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeFEAN()
		{
			// A single character at position 62.
			this.@string = Utility.getSubstring(getSatz(), 62, 63);
			if (!Utility.bestehtNurAusDigits(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO070 FEHLER-ANZAHL nicht numerisch");
			}
			// Fires only when the flag is "0" and the count is not "0": flag "0" with count "3"
			// adds DSKO072, but flag "1" with count "0" passes.
			if (getFehlerkennzeichen().Equals("0") && !this.@string.Equals("0"))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO072 FEHLER-ANZAHL ungleich 0, FEHLER-KZ gleich 0");
			}
		}

		[LineNumberTable(new byte[]
		{
			87,
			117,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeNAME1()
		{
			this.@string = Utility.getSubstring(getSatz(), 93, 123);
			// An empty slice or one made only of spaces counts as missing.
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO500 NAME1-ABSENDER ist leer");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			101,
			123,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		private void pruefePLZ()
		{
			// Ten characters, 183 to 193; checked only for being present.
			this.@string = Utility.getSubstring(getSatz(), 183, 193);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO530 PLZ-BETRIEB ist leer");
			}
		}

		[LineNumberTable(new byte[]
		{
			94,
			123,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeORT()
		{
			// Thirty-four characters, 193 to 227, checked only for being present.
			this.@string = Utility.getSubstring(getSatz(), 193, 227);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO540 ORT-BETRIEB ist leer");
			}
		}

		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			3,
			123,
			109,
			146
		})]
		private void pruefeANR_AP()
		{
			// A single character at 269, tested against the allowed salutation codes.
			this.@string = Utility.getSubstring(getSatz(), 269, 270);
			if (!Utility.istGeschlechtskuerzel(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO570 ANREDE-ANSPRECHPARTNER ungleich M oder W");
			}
		}

		[LineNumberTable(new byte[]
		{
			80,
			123,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeNAME_AP()
		{
			// Thirty characters, 270 to 300.
			this.@string = Utility.getSubstring(getSatz(), 270, 300);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO580 NAME-ANSPRECHPARTNER ist leer");
			}
		}

		[LineNumberTable(new byte[]
		{
			115,
			123,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeTEL_AP()
		{
			// Twenty characters, 300 to 320; characters 320 to 340 are read by no check here.
			this.@string = Utility.getSubstring(getSatz(), 300, 320);
			if (Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO590 TELEFON-ANSPRECHPARTNER ist leer");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			32,
			127,
			1,
			109,
			114,
			129,
			109,
			144,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		private void pruefeEMAIL_AP()
		{
			// Seventy characters, 340 to 410. Trimming the trailing spaces makes an all-space
			// field length 0.
			this.@string = Utility.trimRechts(Utility.getSubstring(getSatz(), 340, 410));
			if (this.@string.Length == 0)
			{
				getRueckgabe().addRueckgabeMeldung("DSKO605 EMAIL-EMPFAENGER ist leer");
				// Returns so the two character checks run only on a non-empty address.
				return;
			}
			if (!Utility.bestehtNurAusZeichenEinerEMailAdresse(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO610 EMAIL-EMPFAENGER enthält unzulässige Zeichen");
			}
			// Runs even after DSKO610, so one address can add both messages.
			if (!Utility.istAtZeichenEinerEMailAdresseOK(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO612 EMAIL-EMPFAENGER enthält unzulässige Zeichen");
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[LineNumberTable(new byte[]
		{
			108,
			123,
			109,
			146
		})]
		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		private void pruefeRESERVE()
		{
			this.@string = Utility.getSubstring(getSatz(), 410, 415);
			// The reverse of the presence checks: this field must be blank or empty.
			if (!Utility.bestehtNurAusLeerzeichenOderIstLeer(this.@string))
			{
				getRueckgabe().addRueckgabeMeldung("DSKO900 RESERVE ungleich Grundstellung (Leerzeichen)");
			}
		}

		[Throws(new string[]
		{
			"de.evravan.kernpruefung.DatenlaengeNichtErwartetException"
		})]
		[LineNumberTable(new byte[]
		{
			74,
			115,
			146
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void pruefeKEFehler910()
		{
			// Runs last, after every slice has succeeded, so it catches records that are too long:
			// a 420-character record passes every slice but fails here.
			if (getSatz().Length != getLaenge())
			{
				getRueckgabe().addRueckgabeMeldung("DSKO910 Zulässig ist nur die Datensatzlänge von 415");
			}
		}

		// The error texts above and SATZ_LAENGE below state the same length of 415. Keep all
		// three the same.
		public override int getLaenge()
		{
			return SATZ_LAENGE;
		}

		[LineNumberTable(new byte[]
		{
			159,
			174,
			134,
			102,
			102,
			102,
			102,
			102,
			102,
			102,
			102,
			102,
			102,
			102,
			102,
			115,
			97,
			144
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void pruefe()
		{
			// Kept out of the try, so a length exception cannot skip the sender check.
			this.pruefeKEFehler004();
			try
			{
				this.pruefeVERNR();
				this.pruefeED();
				this.pruefeFEKZ();
				this.pruefeFEAN();
				this.pruefeNAME1();
				this.pruefePLZ();
				this.pruefeORT();
				this.pruefeANR_AP();
				this.pruefeNAME_AP();
				this.pruefeTEL_AP();
				this.pruefeEMAIL_AP();
				this.pruefeRESERVE();
				this.pruefeKEFehler910();
			}
			catch (DatenlaengeNichtErwartetException)
			{
				// Messages added before the throw stay in place; the same DSKO910 text is added
				// whether the length fault is found here or in pruefeKEFehler910.
				getRueckgabe().addRueckgabeMeldung("DSKO910 Zulässig ist nur die Datensatzlänge von 415");
			}
		}

		// Compared with Equals, so only the exact two characters "04" pass.
		private const string GUELTIGE_VERSIONSNUMMER = "04";

		// Declared with new, so it hides an inherited KENNUNG; code that reads the constant
		// through the base type gets the hidden value.
		public new const string KENNUNG = "DSKO";

		private const int SATZ_LAENGE = 415;

		// A scratch value overwritten by each check, meaningful only inside the method that last
		// set it.
		private string @string;
	}
}
